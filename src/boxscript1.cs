/*
 * A click, ignored while DB is active, hides this object, shows Box1 and hides hand; two seconds
 * later GEE makes box2 clickable by enabling its collider.
 */
using UnityEngine;

public class boxscript1 : MonoBehaviour
{
   public  GameObject DB;
   public GameObject hand;
   public GameObject box2;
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
     hand.SetActive(false);
     Invoke("GEE",2f);
       }
   }
   void GEE()
   {
     box2.GetComponent<BoxCollider2D>().enabled=true; 
   }
}
