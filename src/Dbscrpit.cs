/*
 * While this object is enabled the game is paused: time scale is zero and BG's audio is paused,
 * and disabling restores both.
 */
using UnityEngine;

public class Dbscrpit : MonoBehaviour {
    public GameObject BG;
	void OnEnable()
    {
        if(AppController.isSound)
        {
          gameObject.GetComponent<AudioSource>().Play();  
        }
        Time.timeScale=0;
        BG.GetComponent<AudioSource>().Pause();
    }
    
    void OnDisable()
    {
        Time.timeScale=1;
        BG.GetComponent<AudioSource>().UnPause();
    }
}
