/*
 * Clicking, when neither DB nor Levelcomplte is active, loads MainMenu1 if sel is set or
 * LevelSlection otherwise, then shows ads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class homebtn2 : MonoBehaviour
{   
    public string scene_no;
    public bool sel;
     public GameObject DB;
    public GameObject Levelcomplte;
    void OnMouseDown()
    {
        if (DB.activeInHierarchy == false && Levelcomplte.activeInHierarchy == false)
        {
            if (AppController.isSound)
            {
                gameObject.GetComponent<AudioSource>().Play();
            }
            if (sel)
            {
                SceneManager.LoadScene("MainMenu1");
            }
            if (sel == false)
            {
                SceneManager.LoadScene("LevelSlection");
            }
           // LoadScene switches scenes at the end of the frame, so this call still runs in the
           // current scene.
           UtilityAds.ShowAds();    
        }
    }
}
