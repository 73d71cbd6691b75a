/*
 * Checks rules that hold across many scripts: a pause dialog refuses taps, scripts that switch
 * their collider off answer only once, nothing plays with the sound off, and packing moves on only
 * once everything is packed. A tap's effect is judged by State, so a refused tap must leave every
 * shown, animated, sounding and tappable flag as it was.
 */
using System;
using UnityEngine;
using Xunit;

// The rules that the jobs rest on.
public class RuleTests : GameTest
{
    /// <summary>
    /// Factories, so each pass builds a fresh script in the current test's scene.
    /// </summary>
    static readonly Func<MonoBehaviour>[] TapScripts =
    {
        Make<Shovelscript>, Make<Shovel2script>, Make<Seedscript>, Make<wheel3script>, Make<wheel2script, CircleCollider2D>,
        Make<bowlcovrscript>, Make<wheelscript2, CircleCollider2D>, Make<frezrscript>, Make<seen2entr4>, Make<Pakingbotelscript>,
        Make<packetscript>, Make<packetscript2>, Make<boxscript1>, Make<boxscript2>, Make<pumpscript, PolygonCollider2D>,
        Make<mshnbtnscript>, Make<mshn3script>,
    };

    [Fact]
    public void TapsAreIgnoredWhileThePauseDialogShows()
    {
        foreach (var make in TapScripts)
        {
            var script = make();
            // Some scripts name their pause dialog DB and others Db; every listed script is
            // expected to have one or the other.
            var db = Wired(script, "DB") ?? Wired(script, "Db");
            db.SetActive(true);
            var before = State(script);
            Tap(script);
            Assert.Equal(before, State(script));

            db.SetActive(false);
            before = State(script);
            Tap(script);
            Assert.NotEqual(before, State(script));
        }
    }

    [Fact]
    public void ScriptsThatSwitchTheirColliderOffAnswerOneTap()
    {
        var scripts = new Func<MonoBehaviour>[]
        {
            Make<wheel2script, CircleCollider2D>, Make<wheelscript2, CircleCollider2D>, Make<pumpscript, PolygonCollider2D>, Make<packetscript>,
            Make<frezrscript>, Make<seen2entr4>, Make<mshnbtnscript>, Make<mshn3script>,
        };
        foreach (var make in scripts)
        {
            var script = make();
            Tap(script);
            // The first tap's sound is stopped so that a second tap, if answered, would change the
            // playing flag in State.
            script.GetComponent<AudioSource>().Stop();
            // Closed, the packet's dialog no longer refuses the tap: the collider alone does.
            (script as packetscript)?.PacketDB.SetActive(false);
            var after = State(script);
            Tap(script);
            Assert.Equal(after, State(script));
        }
    }

    [Fact]
    public void NothingPlaysWithTheSoundOff()
    {
        AppController.isSound = false;
        var music = Make<SoundSlected>();
        Run(0);
        Assert.False(Playing(music));
        Assert.False(Playing(Make<Dbscrpit>()));
        // Making the pause script stops time, as the pause test shows once it is up, so the scale
        // is set back before the taps.
        Time.timeScale = 1;
        foreach (var make in TapScripts)
        {
            var script = make();
            var before = State(script);
            Tap(script);
            Assert.NotEqual(before, State(script));
            Assert.False(Playing(script));
        }
        foreach (var make in new Func<MonoBehaviour>[] { Make<Playbtnscript>, Make<Plybtn2>, Make<homebtnscript>, Make<homebtn2>, Make<buntyscript> })
        {
            var loader = make();
            Tap(loader);
            Assert.False(Playing(loader));
        }
    }

    [Fact]
    public void PackingMovesOnOnlyWhenEverythingIsPacked()
    {
        var packed = Make<evntscript>();
        packed.Entr5.SetActive(true);
        // Each empty slot left up on its own must stop the event; 3.1 s later neither the
        // particles nor the sixth entrance show.
        foreach (var left in new[] { packed.Empt1, packed.Empt2, packed.Empt3 })
        {
            left.SetActive(true);
            Send(packed, "EventPlay");
            left.SetActive(false);
        }
        Run(3.1f);
        Hidden(packed.prticl, packed.Entr6);
        Send(packed, "EventPlay");
        Shows(packed.prticl);
        Run(3.1f);
        Hidden(packed.Entr5);
        Shows(packed.Entr6);

        var box = Make<boxscript>();
        for (var i = 0; i < 2; i++)
        {
            // Two events fall one short of the three the packing test sends: each brings the
            // packing dialog back, and no stars or sixth entrance follow.
            box.PackingDB.SetActive(false);
            Send(box, "EventPlay");
            Shows(box.PackingDB);
        }
        Run(3.1f);
        Hidden(box.strs, box.Entr6);
    }
}
