/*
 * Drives a door-and-tray step. Start schedules KEE at 4 s, which shows Hand and enables this
 * collider, whatever the clicks have been. A click while DB is inactive disables the collider,
 * opens the door and hides the particles. The steps then chain from the click: GEE at 0.4 s swaps
 * the trays, LEE at 2.8 s closes the door, and OFF at 3.2 s changes Entr4 to Ent5.
 */
using UnityEngine;

public class seen2entr4 : MonoBehaviour
{
  public GameObject DB;
  public GameObject Closedoor;
  public GameObject Opendoor;
  public GameObject try2;
  public GameObject tray;
  public GameObject prticl;
  public GameObject Hand;
  public GameObject Entr4;
  public GameObject Ent5;


    private void Start()
    {
       

        // The delay makes the object clickable only 4 s after the scene starts.
        Invoke("KEE",4f);
        

    }

    private void OnMouseDown()
	{

		if (DB.activeInHierarchy == false)
		{
				 if (AppController.isSound == true)
    			{
				   gameObject.GetComponent<AudioSource>().Play();
    			}


            
            // Disabling the collider prevents a second click from starting the chain again.
            gameObject.GetComponent<BoxCollider2D>().enabled = false;
            Hand.SetActive(false);
            Closedoor.SetActive(false);
            Opendoor.SetActive(true);
            prticl.SetActive(false);

            Invoke("GEE", 0.4f);
		}

    }

    private void GEE(){

        try2.SetActive(false);
        tray.SetActive(true);
        // LEE runs 2.4 s after GEE, so the door stays open while the tray swap is shown.
        Invoke("LEE", 2.4f);

    }

    private void LEE(){

        Closedoor.SetActive(true);
        Opendoor.SetActive(false);
        Invoke("OFF", 0.4f);
    }
    private void  KEE(){
         
      Hand.SetActive(true);
     gameObject.GetComponent<BoxCollider2D>().enabled = true;

    }

    private void OFF(){
        Entr4.SetActive(false);
        Ent5.SetActive(true);
    }
}
