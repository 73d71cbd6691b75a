/*
 * Plays or stops this object's AudioSource through public methods that other objects can call.
 * Neither method checks AppController.isSound.
 */
using UnityEngine;

public class sound_handle : MonoBehaviour {

    public void on()
    {
        gameObject.GetComponent<AudioSource>().Play();
    }

    public void off()
    {
        gameObject.GetComponent<AudioSource>().Stop();
    }
}
