/*
 * Plays this object's AudioSource once, when the object first starts, but only if
 * AppController.isSound is true.
 */
using UnityEngine;

public class SoundSlected : MonoBehaviour
{

void Start()
{
    if (AppController.isSound == true)
    {
        gameObject.GetComponent<AudioSource>().Play();
    }
}

}
