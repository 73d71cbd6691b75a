/*
 * Holds four private steps that Unity can call by name, for example as animation events. Three of
 * them reveal the cocoa objects one at a time. Close shows Hand and enables Bowlcovr's
 * CircleCollider2D so the bowl cover can be clicked.
 */
using UnityEngine;

public class pipeseen2 : MonoBehaviour
{

    public GameObject Cocoa1;
    public GameObject Cocoa2;
    public GameObject Cocoa3;
    public GameObject Hand;
    public GameObject Bowlcovr;

    private void EventPlay(){

        Cocoa1.SetActive(true);
    }

     private void GEE(){
        Cocoa2.SetActive(true);

    }

    private void KEE(){

        Cocoa3.SetActive(true);
    }

    
    private void Close(){
       
        Hand.SetActive(true);
        Bowlcovr.GetComponent<CircleCollider2D>().enabled = true;
    }

      
}
