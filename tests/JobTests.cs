/*
 * Runs each of the game's jobs from the player's side: a test builds scripts with Make, taps,
 * sends the method names an animation would send as events, and lets frames pass. Timed steps are
 * pinned between two Run calls, one ending just before the expected change and the next short one
 * just after, so checks at 1.3 s and then 1.5 s admit a step timed anywhere in that gap. Run(0)
 * still plays one frame, enough for Start to run and for a requested scene load to take effect.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One test for each of the game's jobs; times are from the tap or event.
public class JobTests : GameTest
{
    [Fact]
    public void RateUsPromptShowsFromTheSecondLaunchUntilClosed()
    {
        // The stored ad counter, set to 1 here, must read 0 afterwards, and three splash launches
        // must leave the launch counter at 2; each Run(0) gives the new script its one frame for
        // Start.
        PlayerPrefs.SetInt("ad", 1);
        for (var launch = 0; launch < 3; launch++)
        {
            Make<rateus_show>().splash = true;
            Run(0);
        }
        Assert.Equal(2, PlayerPrefs.GetInt("rateus"));
        Assert.Equal(0, PlayerPrefs.GetInt("ad"));

        var menu = Make<rateus_show>();
        menu.main = true;
        Run(0);
        Shows(menu.dialog);
        var close = Make<dialog_close>();
        // The close button is pointed at the menu's own dialog object, so the Hidden check right
        // after sees the tap's effect; the next menu must then keep the prompt down.
        close.rate = true;
        close.dialog = menu.dialog;
        Tap(close);
        Hidden(menu.dialog);
        var next = Make<rateus_show>();
        next.main = true;
        Run(0);
        Hidden(next.dialog);

        // A stored counter of 3, with dialog_close.no back at 0, is expected to hide a prompt that
        // is already up within one frame.
        PlayerPrefs.SetInt("rateus", 3);
        dialog_close.no = 0;
        var later = Make<rateus_show>();
        later.main = true;
        later.dialog.SetActive(true);
        Run(0);
        Hidden(later.dialog);
    }

    [Fact]
    public void PlayLoadsTheFarmOnlyWhenNothingIsUp()
    {
        // Both play-button scripts face the same checks; each pass first loads MainMenu1, and its
        // Run(0) ends the frame that clears the earlier objects and timers.
        foreach (var make in new Func<MonoBehaviour>[] { Make<Playbtnscript>, Make<Plybtn2> })
        {
            SceneManager.LoadScene("MainMenu1");
            Run(0);
            var play = make();
            var ad = Make<check>().gameObject;
            ad.SetActive(false);
            var guards = new Action<bool>[]
            {
                up => Wired(play, "DB").SetActive(up), up => Wired(play, "RateUs").SetActive(up), ad.SetActive,
                up => AppController._isDialogue = up, up => AppController._isDialog = up,
            };
            // Only one guard is up per tap and it is lowered straight after, so each assert pins
            // the refusal on that single condition: no load and no sound.
            foreach (var guard in guards)
            {
                guard(true);
                Tap(play);
                guard(false);
                Assert.Equal("MainMenu1", Scene);
                Assert.False(Playing(play));
            }
            // With all five down the tap must play and load Seen1; the load finishes inside the
            // tap's frame, and the play object, though dropped from the scene list, can still be
            // read.
            Tap(play);
            Assert.True(Playing(play));
            Assert.Equal("Seen1", Scene);
        }
    }

    [Fact]
    public void PlayToSelectionRequestsAnAdFromTheSecondTap()
    {
        AppController._isDialogue = true;
        Tap(Make<play_btn>());
        Assert.Equal("Test", Scene);

        AppController._isDialogue = false;
        // Each tap uses a newly made button, because a load empties the scene list and an old
        // object can no longer be hit; the first load to selection asks for no ad, the second
        // raises the stored counter to 1 and makes one request.
        Tap(Make<play_btn>());
        Assert.Equal("selection", Scene);
        Assert.Equal(0, PlayerPrefs.GetInt("ad"));
        Assert.Equal(0, UtilityAds.requests);
        Tap(Make<play_btn>());
        Assert.Equal(1, PlayerPrefs.GetInt("ad"));
        Assert.Equal(1, UtilityAds.requests);
    }

    [Fact]
    public void SceneButtonsLoadTheirScenes()
    {
        var home = Make<homebtnscript>();
        home.scene_name = "Seen2";
        Tap(home);
        Assert.Equal("Seen2", Scene);

        var back = Make<homebtn2>();
        back.sel = true;
        foreach (var dialog in new[] { back.DB, back.Levelcomplte })
        {
            dialog.SetActive(true);
            Tap(back);
            dialog.SetActive(false);
        }
        Assert.Equal("Seen2", Scene);
        Assert.Equal(0, UtilityAds.requests);
        Tap(back);
        Assert.Equal("MainMenu1", Scene);
        // This homebtn2, made after the load and without sel, goes to LevelSlection; its load and
        // the one before make two ad requests in all.
        Tap(Make<homebtn2>());
        Assert.Equal("LevelSlection", Scene);
        Assert.Equal(2, UtilityAds.requests);

        Tap(Make<buntyscript>());
        Assert.Equal("Seen2", Scene);
    }

    [Fact]
    public void AdIsRequestedEachTimeItsObjectShows()
    {
        // Make adds the script to a hidden object and then activates it, the first showing; hiding
        // and showing again is the second, so 2 requests are expected.
        var ad = Make<show_ad>();
        ad.gameObject.SetActive(false);
        ad.gameObject.SetActive(true);
        Assert.Equal(2, UtilityAds.requests);
    }

    [Fact]
    public void PauseFreezesTimersAndMusicUntilItCloses()
    {
        var pause = Make<Dbscrpit>();
        pause.gameObject.SetActive(false);
        // The pause object's sound is stopped here so that only the later showing can make Playing
        // true.
        pause.GetComponent<AudioSource>().Stop();
        var music = pause.BG.GetComponent<AudioSource>();
        music.Play();
        var seeds = Make<Seedscript>();
        seeds.DB = pause.gameObject;
        Tap(seeds);

        pause.gameObject.SetActive(true);
        Assert.True(Playing(pause));
        Assert.Equal(0, Time.timeScale);
        Assert.False(music.isPlaying);
        // With the time scale at 0, each of the 180 frames adds nothing to the engine clock, so no
        // timer falls due and the seed piece stays hidden.
        Run(3);
        Hidden(seeds.seedPice);

        pause.gameObject.SetActive(false);
        Assert.Equal(1, Time.timeScale);
        Assert.True(music.isPlaying);
        // After closing, the seed piece appears between 1.3 and 1.5 s, as in the planting test, so
        // the 3 paused seconds did not count.
        Run(1.3f);
        Hidden(seeds.seedPice);
        Run(0.2f);
        Shows(seeds.seedPice);
    }

    [Fact]
    public void SoundsPlayAndStop()
    {
        var music = Make<SoundSlected>();
        Run(0);
        Assert.True(Playing(music));
        var handle = Make<sound_handle>();
        Send(handle, "on");
        Assert.True(Playing(handle));
        Send(handle, "off");
        Assert.False(Playing(handle));
    }

    [Fact]
    public void DigShowsTheGroundAndTheNextHint()
    {
        var shovel = Make<Shovel2script>();
        shovel.Hand.SetActive(true);
        Tap(shovel);
        Assert.True(Playing(shovel));
        Assert.True(Animating(shovel.Sohvl));
        Hidden(shovel.Hand);
        Shows(shovel.Dust2);
        Send(shovel, "Event");
        Shows(shovel.Dust);
        // From the event: the ground is off at 0.5 s and on by 0.7 s, and by 1.2 s the dust and
        // the shovel are gone while the next hint and the seeds show.
        Run(0.5f);
        Hidden(shovel.Ground);
        Run(0.2f);
        Shows(shovel.Ground, shovel.Dust);
        Run(0.5f);
        Hidden(shovel.Dust, shovel.gameObject);
        Shows(shovel.Hand2, shovel.Seeds);

        var first = Make<Shovelscript>();
        first.Hand.SetActive(true);
        Tap(first);
        Hidden(first.Hand);
        Shows(first.Dust2);
        Assert.True(Animating(first.Sohvl));
        Send(first, "Event");
        Shows(first.Dust);
        Run(1.2f);
        Shows(first.Ground, first.Hand, first.Shovlv);
        Hidden(first.Dust, first.gameObject);
    }

    [Fact]
    public void PlantingGrowsTheCocoa()
    {
        var seeds = Make<Seedscript>();
        seeds.hand.SetActive(true);
        Tap(seeds);
        Hidden(seeds.hand, seeds.gameObject);
        Shows(seeds.Seed1);
        // Seen from the tap, the steps are pinned at these totals: seed piece between 1.3 and 1.5
        // s, Seed1 still up at 4.3 and gone by 4.5 with the water bowl showing, particles by 5.5
        // and the plant between 5.5 and 6.1 s.
        Run(1.3f);
        Hidden(seeds.seedPice);
        Run(0.2f);
        Shows(seeds.seedPice);
        Run(2.8f);
        Shows(seeds.Seed1);
        Run(0.2f);
        Hidden(seeds.Seed1, seeds.seedPice);
        Shows(seeds.watrbowl);
        Run(1.0f);
        Shows(seeds.Partcl);
        Hidden(seeds.Plant);
        Run(0.6f);
        Shows(seeds.Plant);

        var plant = Make<Plntscript>();
        Send(plant, "EventPlay");
        Shows(plant.Plant1);
        Send(plant, "OFF");
        Hidden(plant.gameObject);

        var grown = Make<Plnt2cript>();
        grown.watr.SetActive(true);
        Send(grown, "EventPlay");
        Hidden(grown.watr);
        Send(grown, "ON");
        Shows(grown.coca);
        Run(1.9f);
        Hidden(grown.basket);
        Run(0.2f);
        Shows(grown.basket);
    }

    [Fact]
    public void GrindingAndMixingLeadToTheMixer()
    {
        var grinder = Make<wheel3script>();
        grinder.entr1.SetActive(true);
        Tap(grinder);
        Assert.True(Animating(grinder.gameObject));
        Send(grinder, "EventPlay");
        Hidden(grinder.entr1);
        Shows(grinder.entr2);

        var pipe = Make<Pipi1script>();
        Send(pipe, "EventPlay");
        Shows(pipe.Cocoa);
        // Make switches off the sounds and colliders of wired objects, so an enabled one here can
        // only have been switched on by the script.
        Assert.True(pipe.wheel.GetComponent<AudioSource>().enabled);
        Send(pipe, "GEE");
        Hidden(pipe.gameObject);
        Shows(pipe.hand);
        Assert.True(pipe.wheel.GetComponent<CircleCollider2D>().enabled);

        var wheel = Make<wheel2script, CircleCollider2D>();
        wheel.cocoa1.SetActive(true);
        Tap(wheel);
        Hidden(wheel.cocoa1);
        Shows(wheel.cocoa2, wheel.Cocoa3);
        Assert.True(Animating(wheel.fan) && Animating(wheel.cocoa2));
        // The fan and grain animations run until somewhere between 2.9 and 3.1 s, when the pipe
        // and water show and both animators are off again.
        Run(2.9f);
        Hidden(wheel.pipe);
        Run(0.2f);
        Shows(wheel.pipe, wheel.watr);
        Assert.False(Animating(wheel.fan) || Animating(wheel.cocoa2));

        var pipe2 = Make<pipe2script>();
        Send(pipe2, "EventPlay");
        Assert.True(pipe2.btn.GetComponent<CircleCollider2D>().enabled);

        var pour = Make<pipeseen2>();
        foreach (var step in new[] { "EventPlay", "GEE", "KEE", "Close" }) Send(pour, step);
        Shows(pour.Cocoa1, pour.Cocoa2, pour.Cocoa3, pour.Hand);
        Assert.True(pour.Bowlcovr.GetComponent<CircleCollider2D>().enabled);

        var cover = Make<bowlcovrscript>();
        cover.Cocoa.SetActive(true);
        Tap(cover);
        Assert.True(Animating(cover.gameObject));
        var blade = cover.blade.GetComponent<AudioSource>();
        // Message names are matched exactly, so spellings such as EnevtPlay must stay as the
        // script's methods spell them.
        Send(cover, "KEE");
        Assert.True(blade.enabled);
        Send(cover, "EnevtPlay");
        Assert.False(blade.enabled);
        Hidden(cover.Cocoa);
        Shows(cover.mixr);
        Send(cover, "GEE");
        Assert.True(Animating(cover.Bowl11));

        var bowl = Make<bowl2script>();
        bowl.Entr1.SetActive(true);
        bowl.mixr.SetActive(true);
        Send(bowl, "SwtichSeen");
        Hidden(bowl.Entr1, bowl.mixr);
        Shows(bowl.Ent2);
    }

    [Fact]
    public void LayersAndLoadingMoveToTheNextStage()
    {
        var layers = Make<wheelscript2, CircleCollider2D>();
        layers.Entr2.SetActive(true);
        layers.offLyar.SetActive(true);
        Tap(layers);
        Assert.True(Animating(layers.gameObject));
        Send(layers, "GEE");
        Assert.True(Animating(layers.Lyar1) && Animating(layers.Layr2));
        // From the GEE event: particles by 2.1 s, the second entrance still up at 4.9 and replaced
        // by the third by 5.1, with the particles gone.
        Run(2.1f);
        Shows(layers.prticl);
        Run(2.8f);
        Shows(layers.Entr2);
        Run(0.2f);
        Hidden(layers.Entr2, layers.prticl);
        Shows(layers.Entr3);
        Send(layers, "OFF");
        Hidden(layers.offLyar);

        var slide = Make<sclidescript>();
        slide.Tray.SetActive(true);
        slide.Wheel.SetActive(true);
        Send(slide, "EventPlay");
        Hidden(slide.Tray, slide.Wheel);
        Shows(slide.Tyar1, slide.Wheel2);

        var loader = Make<Loadrscript>();
        loader.Tyr1.SetActive(true);
        loader.Tyr2.SetActive(true);
        Send(loader, "EventPlay");
        Hidden(loader.Tyr1, loader.Tyr2);
        Shows(loader.Tyr3, loader.Tyr4, loader.Car);
    }

    [Fact]
    public void FreezerOpensAndClosesOnTime()
    {
        var freezer = Make<frezrscript>();
        freezer.Closedoor.SetActive(true);
        Tap(freezer);
        Hidden(freezer.Closedoor);
        Shows(freezer.Opendoor);
        Run(0.5f);
        Assert.True(Animating(freezer.tray));
        Run(2.6f);
        Shows(freezer.Closedoor);
        Hidden(freezer.Opendoor, freezer.hand2);
        Run(0.2f);
        Shows(freezer.hand2);
        Assert.True(freezer.wheel.GetComponent<CircleCollider2D>().enabled);

        var door = Make<seen2entr4>();
        // The door's own collider is switched off first; the tap later still opens it, so the test
        // expects the collider on again by the time the hand hint shows, between 3.9 and 4.1 s.
        door.GetComponent<BoxCollider2D>().enabled = false;
        door.Entr4.SetActive(true);
        Run(3.9f);
        Hidden(door.Hand);
        Run(0.2f);
        Shows(door.Hand);
        Tap(door);
        Shows(door.Opendoor);
        Run(3.1f);
        Shows(door.tray, door.Closedoor, door.Entr4);
        Run(0.2f);
        Hidden(door.Entr4);
        Shows(door.Ent5);

        var stars = Make<Entr4script>();
        stars.Entr4.SetActive(true);
        Send(stars, "EventPlay");
        Shows(stars.Stars);
        Run(2.1f);
        Hidden(stars.Stars, stars.Entr4, stars.PkaingDB);
        Shows(stars.Entr5);
        Run(0.5f);
        Shows(stars.PkaingDB);
    }

    [Fact]
    public void PackingFillsTheBoxAndDrivesOff()
    {
        var bottle = Make<Pakingbotelscript>();
        bottle.PackingDB.SetActive(true);
        Tap(bottle);
        Shows(bottle.PkingMshn, bottle.Cocoa);
        Run(0.3f);
        Hidden(bottle.PackingDB);
        Run(4.7f);
        Shows(bottle.Cocoa);
        Run(0.2f);
        Hidden(bottle.Cocoa);
        Shows(bottle.Hand);
        Assert.True(bottle.Packet.GetComponent<BoxCollider2D>().enabled);

        var packet = Make<packetscript>();
        Tap(packet);
        Shows(packet.PacketDB);
        Run(0.3f);
        Hidden(packet.gameObject);

        var fill = Make<packetscript2>();
        fill.packetDB.SetActive(true);
        Tap(fill);
        Assert.True(Animating(fill.Box));
        Run(1.1f);
        Hidden(fill.packetDB);

        var box = Make<boxscript>();
        box.Entr5.SetActive(true);
        // Three EventPlay messages bring the stars and hide the packing dialog; the rule tests
        // check that two are not enough.
        for (var i = 0; i < 3; i++) Send(box, "EventPlay");
        Shows(box.strs);
        Hidden(box.PackingDB);
        Run(2.9f);
        Shows(box.Entr5);
        Run(0.2f);
        Hidden(box.Entr5, box.strs);
        Shows(box.Entr6);

        var box1 = Make<boxscript1>();
        Tap(box1);
        Hidden(box1.gameObject);
        Shows(box1.Box1);
        Run(1.9f);
        Assert.False(box1.box2.GetComponent<BoxCollider2D>().enabled);
        Run(0.2f);
        Assert.True(box1.box2.GetComponent<BoxCollider2D>().enabled);

        var box2 = Make<boxscript2>();
        box2.Car.SetActive(true);
        Tap(box2);
        Run(2.1f);
        Hidden(box2.Car);
        Shows(box2.Car2);
    }

    [Fact]
    public void CoinMouldsFillAndMoveOn()
    {
        var pump = Make<pumpscript, PolygonCollider2D>();
        pump.pump1.SetActive(true);
        pump.Entr6.SetActive(true);
        Tap(pump);
        Hidden(pump.pump1);
        Shows(pump.pump2, pump.objct);
        // From the tap: coins by 1.4 s, the first pump back at 3.4, tray and particles by 4.2, the
        // sixth entrance still up at 7.0 and replaced by the seventh by 7.2.
        Run(1.4f);
        Shows(pump.Coins);
        Run(2.0f);
        Shows(pump.pump1);
        Hidden(pump.pump2);
        Run(0.8f);
        Shows(pump.tray4, pump.prticl);
        Run(2.8f);
        Shows(pump.Entr6);
        Run(0.2f);
        Hidden(pump.Entr6, pump.prticl);
        Shows(pump.Entr7);

        var buttons = Make<mshnbtnscript>();
        var locks = new[] { buttons.btn11.GetComponent<BoxCollider2D>(), buttons.btn111.GetComponent<BoxCollider2D>() };
        // Both locks are switched on first so the assert at 1.3 s can see the tap turn them off;
        // by 1.5 s they are on again with both circles shown.
        foreach (var button in locks) button.enabled = true;
        Tap(buttons);
        Run(1.3f);
        Assert.All(locks, button => Assert.False(button.enabled));
        Hidden(buttons.circl);
        Run(0.2f);
        Shows(buttons.circl, buttons.circl2);
        Assert.All(locks, button => Assert.True(button.enabled));

        var mould = Make<mshn3script>();
        mould.Entr7.SetActive(true);
        Tap(mould);
        Run(7.0f);
        Shows(mould.Entr7);
        Run(0.2f);
        Hidden(mould.Entr7);
        Shows(mould.Entr8);

        var hint = Make<mshn3event>();
        Send(hint, "EvantPlay");
        Shows(hint.Hand);

        var machine = Make<grpscrtip>();
        Send(machine, "EventPlay");
        Shows(machine.Mshn);
        Run(1.4f);
        Hidden(machine.MshnHand);
        Run(0.2f);
        Shows(machine.MshnHand);
    }
}
