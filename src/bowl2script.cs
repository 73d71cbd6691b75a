/*
 * EventPlay shows Partcl and Lyr1 and enables this object's audio; SwtichSeen swaps Entr1 for Ent2
 * and hides mixr.
 */
using UnityEngine;

public class bowl2script : MonoBehaviour
{
    public GameObject Partcl;
   public GameObject Lyr1;
   public GameObject mixr;
   public GameObject Entr1;
   public GameObject Ent2;
    void EventPlay()
    {
        Partcl.SetActive(true);
        Lyr1.SetActive(true);
        gameObject.GetComponent<AudioSource>().enabled=true; 
    }
      void SwtichSeen()
    {
        Entr1.SetActive(false);
        Ent2.SetActive(true);
        mixr.SetActive(false);
    }
}
