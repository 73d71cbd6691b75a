/*
 * EventPlay hides watr; ON shows coca and, through Invoke, shows basket two seconds later.
 */
using UnityEngine;

public class Plnt2cript : MonoBehaviour
{
    public GameObject watr;
    public GameObject coca;
    public GameObject basket;
    void EventPlay()
    {
        watr.SetActive(false);
    }
   void ON()
   {
       coca.SetActive(true);
       Invoke("Bskt",2f);
   }
   void Bskt()
   {
    basket.SetActive(true);
   }


}
