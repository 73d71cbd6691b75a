/*
 * On click, loads scene Seen1 unless a dialog flag, check.ad, DB or RateUs is active; the click
 * sound plays only when AppController.isSound is set.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
 

public class Playbtnscript : MonoBehaviour {

	public GameObject DB;
    public GameObject RateUs;
    void OnMouseDown()
	{
        if(AppController._isDialogue==false && AppController._isDialog==false && check.ad==false && DB.activeInHierarchy==false && RateUs.activeInHierarchy==false)
        {
         if (AppController.isSound)
        {
            gameObject.GetComponent<AudioSource>().Play();
        }
		SceneManager.LoadScene ("Seen1");
        }
			
	}
}
