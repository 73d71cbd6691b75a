/*
 * Clicking plays the sound if AppController.isSound is set and loads scene Seen2, with no other
 * checks.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class buntyscript : MonoBehaviour
{
    void OnMouseDown()
	{
        if (AppController.isSound)
        {
            gameObject.GetComponent<AudioSource>().Play();
        }
		SceneManager.LoadScene ("Seen2");
			
	}
}
