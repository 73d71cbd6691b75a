/*
 * Start clears the ad key, counts splash launches in rateus, and on main shows dialog when rateus
 * is 2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class rateus_show : MonoBehaviour {
	public GameObject dialog;
	public bool main,splash;
	// Use this for initialization
	void Start () {
		PlayerPrefs.DeleteKey("ad");
		// On splash, rateus climbs 0, 1, 2 and then stays at 2, since GetInt returns 0 for a
		// missing key.
		if(splash && PlayerPrefs.GetInt("rateus")!=2)
		{
			PlayerPrefs.SetInt("rateus",(PlayerPrefs.GetInt("rateus"))+1);
		}
        if(main)
		{
          if(PlayerPrefs.GetInt("rateus")==2)
		  {
			  dialog.SetActive(true);
		  }
		  // Runs after the show check, so rateus 3 or a counted close hides dialog again.
		  if( PlayerPrefs.GetInt("rateus")==3 || dialog_close.no>=1)
		  {
			 dialog.SetActive(false);
		  }
		}
        
		
	}
}
