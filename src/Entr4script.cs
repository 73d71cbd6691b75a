/*
 * Runs a timed chain: EventPlay shows Stars and stops this object's animator and audio, GEE swaps
 * Entr4 for Entr5 after two seconds, and KEE shows PkaingDB half a second later.
 */
using UnityEngine;

public class Entr4script : MonoBehaviour
{
   public GameObject Stars;
    public GameObject Entr4;
    public GameObject Entr5;
    public GameObject PkaingDB;
    void Suck()
    {
        gameObject.GetComponent<AudioSource>().enabled=true;
    }
    void EventPlay()
    {
        Stars.SetActive(true);
        gameObject.GetComponent<Animator>().enabled = false;
        gameObject.GetComponent<AudioSource>().enabled=false;
        Invoke("GEE",2f);
    }
    void GEE()
    {
        Stars.SetActive(false);
        Entr4.SetActive(false);
        Entr5.SetActive(true);
        Invoke("KEE",0.5f);
    }
    void KEE()
    {
        PkaingDB.SetActive(true);
    }
}
