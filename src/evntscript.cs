/*
 * EventPlay acts only when Empt1, Empt2 and Empt3 are all inactive: it shows prticl, then three
 * seconds later GEE hides it and swaps Entr5 for Entr6.
 */
using UnityEngine;

public class evntscript : MonoBehaviour
{
    public GameObject Empt1;
    public GameObject Empt2;
    public GameObject Empt3;
   public GameObject prticl;
   public GameObject Entr5;
   public GameObject Entr6;
    void EventPlay()
    {
        if(Empt1.activeInHierarchy==false && Empt2.activeInHierarchy==false && Empt3.activeInHierarchy==false)
        {
            Debug.Log("KKK");
           prticl.SetActive(true);
           Invoke("GEE",3f);
        }
    }
    void GEE()
    {
        prticl.SetActive(false);
        Entr5.SetActive(false);
       Entr6.SetActive(true);
    }
    
}
