using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a fresh scene and plays the host's part: it sets the scripts up as a scene
// would, taps, sends animation events and lets time pass.
public abstract class GameTest
{
    static int placed;

    protected GameTest()
    {
        SceneManager.LoadScene("Test");
        Engine.Run(0);
        Time.timeScale = 1;
        AppController.isSound = true;
        AppController._isDialogue = AppController._isDialog = check.ad = false;
        dialog_close.no = play_btn.ad_no = UtilityAds.requests = 0;
        PlayerPrefs.DeleteKey("rateus");
        PlayerPrefs.DeleteKey("ad");
    }

    protected static T Make<T>() where T : MonoBehaviour, new() => Make<T, BoxCollider2D>();

    // T on an object with collider C, its public GameObject fields wired to fresh hidden objects
    // whose animators, colliders and sounds are off; the object is activated after the wiring.
    protected static T Make<T, C>() where T : MonoBehaviour, new() where C : Collider2D, new()
    {
        var go = Obj(typeof(T).Name);
        go.AddComponent<C>();
        var script = go.AddComponent<T>();
        foreach (var field in typeof(T).GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            var wired = Obj(field.Name);
            wired.AddComponent<BoxCollider2D>().enabled = false;
            wired.AddComponent<CircleCollider2D>().enabled = false;
            wired.AddComponent<PolygonCollider2D>().enabled = false;
            wired.GetComponent<AudioSource>().enabled = false;
            field.SetValue(script, wired);
        }
        go.SetActive(true);
        return script;
    }

    static GameObject Obj(string name)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        go.transform.position = new Vector3(placed++ * 2, 0, 0);
        go.AddComponent<AudioSource>();
        go.AddComponent<Animator>().enabled = false;
        return go;
    }

    protected static GameObject Wired(MonoBehaviour script, string field) => script.GetType().GetField(field)?.GetValue(script) as GameObject;
    protected static void Tap(Component c) => Engine.Tap(c.gameObject);
    protected static void Send(Component c, string message) => c.gameObject.SendMessage(message);
    protected static void Run(float seconds) => Engine.Run(seconds);
    protected static void Shows(params GameObject[] objects) => Assert.All(objects, o => Assert.True(o.activeSelf, o.name + " shows"));
    protected static void Hidden(params GameObject[] objects) => Assert.All(objects, o => Assert.False(o.activeSelf, o.name + " is hidden"));
    protected static bool Playing(Component c) => c.GetComponent<AudioSource>().isPlaying;
    protected static bool Animating(GameObject go) => go.GetComponent<Animator>().enabled;
    protected static string Scene => SceneManager.GetActiveScene().name;

    // What the player sees and hears of a script's object and the objects wired to it, and which
    // of them take taps.
    protected static string State(MonoBehaviour script) =>
        string.Join(" ", script.GetType().GetFields().Select(f => f.GetValue(script)).OfType<GameObject>()
            .Prepend(script.gameObject).Select(o => $"{o.name}:{o.activeSelf},{Animating(o)},{o.GetComponent<AudioSource>().isPlaying}," +
                string.Join(",", new Collider2D[] { o.GetComponent<BoxCollider2D>(), o.GetComponent<CircleCollider2D>(), o.GetComponent<PolygonCollider2D>() }
                    .Select(c => c?.enabled))));
}
