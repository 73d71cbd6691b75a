/*
 * Runs a machine press sequence from one click, while DB is inactive. The click swaps btn1 for
 * btn2 and starts objct's Animator. Timed steps follow after the click: Gee at 1.3 s, Kee at 3.3
 * s, OFF at 4.1 s and Swtch at 7.1 s. In order, these show coins, restore the button, swap trays
 * with particles, and move from Entr7 to Entr8.
 */
using UnityEngine;

public class mshn3script : MonoBehaviour {

    public GameObject DB;
	public GameObject btn1;
	public GameObject btn2;
	public GameObject objct;
	public GameObject hand;
    public GameObject Holes;
    public GameObject Coins;
    public GameObject tray2;
    public GameObject tray4;
    public GameObject prticl;
    public GameObject Entr7;
    public GameObject Entr8;

    private void OnMouseDown()
	{

		if (DB.activeInHierarchy == false)
		{
				 if (AppController.isSound == true)
    			{
				   gameObject.GetComponent<AudioSource>().Play();
    			}

            hand.SetActive(false);

			btn1.SetActive(false);
			btn2.SetActive(true);
			// Disabling the collider blocks repeat clicks; nothing in this class enables it again.
			gameObject.GetComponent<BoxCollider2D>().enabled = false;
			objct.GetComponent<Animator>().enabled = true;
            Invoke("Gee", 1.3f);
            // Both delays are counted from the click, so Kee runs 2 s after Gee.
            Invoke("Kee", 3.3f);

		}


	}

    private void   Gee(){

        Holes.SetActive(false);
        Coins.SetActive(true);
    }

     private   void Kee(){

        btn1.SetActive(true);
        btn2.SetActive(false);
        // OFF runs 0.8 s after Kee, that is 4.1 s after the click.
        Invoke("OFF", 0.8f);
    }

    private void OFF(){

        tray2.SetActive(false);
        tray4.SetActive(true);
        prticl.SetActive(true);
        // Swtch runs 3 s after OFF. Until then the particles stay visible, and then the scene
        // changes from Entr7 to Entr8.
        Invoke("Swtch", 3f);
    }
    private void Swtch(){
        prticl.SetActive(false);
        Entr7.SetActive(false);
        Entr8.SetActive(true);
    }
}
