/*
 * EventPlay enables wheel's audio and shows Cocoa; GEE hides this object, shows hand and makes
 * wheel clickable by enabling its collider.
 */
using UnityEngine;

public class Pipi1script : MonoBehaviour
{
  public  GameObject Cocoa;
   public GameObject hand;
   public GameObject wheel;
    void EventPlay()
    {
        wheel.GetComponent<AudioSource>().enabled=true;
        Cocoa.SetActive(true);
    }
     void GEE()
    {
     gameObject.SetActive(false);
     hand.SetActive(true);
     wheel.GetComponent<CircleCollider2D>().enabled =true;
    }
}
