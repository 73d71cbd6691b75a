/*
 * Starts the wheel Animator on a click while DB is inactive. Unity can call EventPlay by name, for
 * example as an animation event, to switch from entr1 to entr2.
 */
using UnityEngine;

public class wheel3script : MonoBehaviour
{
  public GameObject Db;
  public GameObject hand;
  public GameObject entr1;
  public GameObject entr2;

    private void OnMouseDown()
    {
        if(Db.activeInHierarchy == false){

             if (AppController.isSound == true)
    			{
				   gameObject.GetComponent<AudioSource>().Play();
    			}


            hand.SetActive(false);
            // The Animator is off until the click, so the wheel only animates after it.
            GetComponent<Animator>().enabled = true;
        }
    }
     
    private void EventPlay(){

        entr1.SetActive(false);
        entr2.SetActive(true);
    }
}
