/*
 * Runs a pump sequence from one click while DB is inactive. The click disables this
 * PolygonCollider2D, swaps pump1 for pump2, shows objct and hides stps. Timed steps follow after
 * the click: Gee at 1.3 s swaps holes for coins, Kee at 3.3 s restores the pump, OFF at 4.1 s
 * swaps trays and shows particles, and Swtch at 7.1 s moves from Entr6 to Entr7.
 */
using UnityEngine;

public class pumpscript : MonoBehaviour {

    public GameObject DB;
    public GameObject pump1;
    public GameObject pump2;
    public GameObject objct;
    public GameObject hand;
    public GameObject stps;
    public GameObject Holes;
    public GameObject Coins;
    public GameObject chocolatecoin;
    public GameObject tray2;
    public GameObject tray4;
    public GameObject prticl;
    public GameObject Entr6;
    public GameObject Entr7;
 

	private void OnMouseDown()
	{

		if (DB.activeInHierarchy == false)
		{
				 if (AppController.isSound == true)
    			{
				   gameObject.GetComponent<AudioSource>().Play();
    			}

			// Nothing in this class enables the collider again, so the pump can be clicked only
			// once.
			GetComponent<PolygonCollider2D>().enabled = false;
		
			hand.SetActive(false);

			pump1.SetActive(false);
			pump2.SetActive(true);
			objct.SetActive(true);
		    stps.SetActive(false);
            
            Invoke("Gee", 1.3f);
            // Both delays are counted from the click, so the pump stays pressed for 2 s after the
            // coins appear.
            Invoke("Kee", 3.3f);
           
		}
	}


    private void Gee(){

        Holes.SetActive(false);
        Coins.SetActive(true);
        chocolatecoin.SetActive(false);
    }

    private void Kee(){

        pump1.SetActive(true);
        pump2.SetActive(false);
        // objct and stps are set back to the opposite of their state on click.
        objct.SetActive(false);
		stps.SetActive(true);
        Invoke("OFF", 0.8f);
    }

    private void OFF(){

        tray2.SetActive(false);
        tray4.SetActive(true);
        prticl.SetActive(true);
        Invoke("Swtch", 3f);
    }
    private void Swtch(){
        prticl.SetActive(false);
        Entr6.SetActive(false);
        Entr7.SetActive(true);
    }
}
