/*
 * When DB is inactive, a click hides this object and shows Box1, and two seconds later GEE
 * replaces Car with Car2.
 */
using UnityEngine;

public class boxscript2 : MonoBehaviour
{
  public GameObject DB;
  public GameObject Car;
  public GameObject Car2;
  public GameObject Box1; 
 
  void OnMouseDown()
   {
       if (DB.activeInHierarchy == false)
       {
           if (AppController.isSound)
           {
               gameObject.GetComponent<AudioSource>().Play();
           }
     gameObject.SetActive(false);
     Box1.SetActive(true);
     Invoke("GEE",2f);
       }
   }
   void GEE()
   {
     Car.SetActive(false);
     Car2.SetActive(true);
       
   }
}
