/*
 * Clicking plays the sound when AppController.isSound is set and loads the scene named by
 * scene_name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
 

public class homebtnscript : MonoBehaviour {

	public string scene_name;
	void OnMouseDown()
	{
		if (AppController.isSound)
        {
            gameObject.GetComponent<AudioSource>().Play();
        }
		SceneManager.LoadScene (scene_name);
			
	}
}
