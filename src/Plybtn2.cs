/*
 * Clicking loads scene Seen1 only when neither AppController dialog flag nor check.ad is set and
 * DB and RateUs are both inactive.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
 

public class Plybtn2 : MonoBehaviour {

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
