// The start: plays one short session as the engine would (the host's part), and after each step
// prints the active scene and which objects show. What happens is computed by the scripts in src/.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    static float x;

    // An object of the scene, each at its own place, with the components the scripts look up.
    static GameObject Obj(string name, bool show = true)
    {
        var go = new GameObject(name);
        go.transform.position = new Vector3(x++ * 2, 0, 0);
        go.AddComponent<AudioSource>();
        go.AddComponent<Animator>().enabled = false;
        go.AddComponent<BoxCollider2D>();
        go.SetActive(show);
        return go;
    }

    static void Show(string step, params GameObject[] objects) =>
        Console.WriteLine($"{step} -> scene {SceneManager.GetActiveScene().name}; showing: " +
            string.Join(", ", objects.Where(o => o.activeSelf).Select(o => o.name)));

    static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        Engine.Run(0);
    }

    static void Main()
    {
        Load("Splash");
        var splash = Obj("Splash");
        splash.AddComponent<rateus_show>().splash = true;
        Engine.Run(0.5f);
        Show("splash launch", splash);

        Load("MainMenu1");
        var play = Obj("Play");
        var db = Obj("DB", false);
        var rateUs = Obj("RateUs", false);
        var close = Obj("RateUsClose").AddComponent<dialog_close>();
        close.dialog = rateUs;
        close.rate = true;
        var menu = Obj("MainMenu").AddComponent<rateus_show>();
        menu.dialog = rateUs;
        menu.main = true;
        var button = play.AddComponent<Playbtnscript>();
        button.DB = db;
        button.RateUs = rateUs;
        Engine.Run(0.5f);
        Show("main menu", play, db, rateUs);

        Engine.Tap(play);
        Show("tap on Play");
        if (SceneManager.GetActiveScene().name != "Seen1") return;

        var shovel = Obj("Shovel", false);
        var dig = shovel.AddComponent<Shovelscript>();
        dig.DB = Obj("DB", false);
        dig.Sohvl = Obj("Sohvl");
        dig.Hand = Obj("Hand");
        dig.Dust = Obj("Dust", false);
        dig.Dust2 = Obj("Dust2", false);
        dig.Ground = Obj("Ground", false);
        dig.Shovlv = Obj("Shovlv", false);
        shovel.SetActive(true);
        Engine.Run(0.5f);
        var level = new[] { shovel, dig.Sohvl, dig.Hand, dig.Dust, dig.Dust2, dig.Ground, dig.Shovlv };
        Show("Seen1", level);

        Engine.Tap(shovel);
        Show("tap on the shovel", level);
        shovel.SendMessage("Event");
        Engine.Run(1.2f);
        Show("the dig, 1.2 s on", level);
    }
}
