/*
 * Clicking, unless DB is active, starts this object's animator and hides pipe and Hand; the other
 * methods then toggle blade audio, Cocoa, mixr and Bowl11's animator.
 */
using UnityEngine;

public class bowlcovrscript : MonoBehaviour
{
   public GameObject DB;
   public GameObject pipe;
   public GameObject Hand;
   public GameObject mixr;
   public GameObject Bowl11;
   public GameObject Cocoa;
   public GameObject blade;
    
    void OnMouseDown()
    {
        if (DB.activeInHierarchy == false)
        {
            if (AppController.isSound)
            {
                gameObject.GetComponent<AudioSource>().Play();
            }
            gameObject.GetComponent<Animator>().enabled = true;
            pipe.SetActive(false);
            Hand.SetActive(false);
        }
  }
  void KEE()
  {
      blade.GetComponent<AudioSource>().enabled=true;
  }
  /// <summary>
  /// Turns off the blade audio that KEE turned on, while swapping Cocoa for mixr.
  /// </summary>
  void EnevtPlay()
  {
      Cocoa.SetActive(false);
      mixr.SetActive(true);
     blade.GetComponent<AudioSource>().enabled=false; 
  }
  void GEE()
  {
    Bowl11.GetComponent<Animator>().enabled=true;
  }
}
