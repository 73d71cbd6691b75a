/*
 * Each frame, a click while no dialogue is open loads selection and counts in ad_no; from the
 * second click on, the ad key is 1 and ads show.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class play_btn : MonoBehaviour
{
	public static int ad_no;
	void Start ()
	{

	}
	// Update is called once per frame
	void Update ()
	{
		if (Utility.isClicked_2D(GetComponent<Collider2D> ()) && !AppController._isDialogue)
        {
			ad_no++;
			Application.LoadLevel("selection");
			if (ad_no > 1)
			{
                PlayerPrefs.SetInt ("ad", 1);
			}
			if (PlayerPrefs.GetInt ("ad") == 1) {
				UtilityAds.ShowAds ();
			}
		}
	}
}
