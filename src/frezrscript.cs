/*
 * A click, ignored while DB is active, starts a timed chain: doors swap open, tray's animator
 * starts at 0.4 s, the doors swap back 2.4 s later, and 0.4 s after that hand2 appears and wheel
 * becomes clickable.
 */
using UnityEngine;

public class frezrscript : MonoBehaviour
{
  public  GameObject DB;
  public GameObject Closedoor;
  public GameObject Opendoor;
  public GameObject tray;
  public GameObject hand;
  public GameObject hand2;
  public GameObject wheel;
    void OnMouseDown()
    {
        if(DB.activeInHierarchy==false)
        {
             if (AppController.isSound)
        {
            gameObject.GetComponent<AudioSource>().Play();
        }
         // Disabling this collider stops a second click from restarting the chain.
         GetComponent<BoxCollider2D>().enabled =false;
         hand.SetActive(false);
         Closedoor.SetActive(false);
         Opendoor.SetActive(true);
         Invoke("GEE",0.4f);   
        }
    }
    void GEE()
    {
        tray.GetComponent<Animator>().enabled=true;
         Invoke("KEE",2.4f); 
    }
    void KEE()
    {
        Closedoor.SetActive(true);
         Opendoor.SetActive(false);
         Invoke("LEE",0.4f); 
    }
    void LEE()
    {
      hand2.SetActive(true);
         wheel.GetComponent<CircleCollider2D>().enabled =true;
    }
}
