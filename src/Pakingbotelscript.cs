/*
 * Handles a click that starts a timed packing sequence. The click only takes effect while DB is
 * inactive in the hierarchy. It then hides PackingDB after 0.2 s and shows the machine and cocoa.
 * After 5.1 s it hides the cocoa and makes Packet clickable.
 */
using UnityEngine;

public class Pakingbotelscript : MonoBehaviour
{
    public GameObject DB;
    public GameObject PackingDB;
    public GameObject PkingMshn;
    public GameObject Cocoa;
    public GameObject Packet;
    public GameObject Hand;



    private void OnMouseDown()
    {
        if (DB.activeInHierarchy == false)
        {
             if (AppController.isSound == true)
    			{
				   gameObject.GetComponent<AudioSource>().Play();
    			}

            // Invoke finds methods by their string name, so renaming off or Finish breaks these
            // calls without a compile error.
            Invoke("off", 0.2f);
            PkingMshn.SetActive(true);
            Cocoa.SetActive(true);
            Invoke("Finish", 5.1f);
        }
    }

    private void Finish(){
        Cocoa.SetActive(false);
        // Enabling the collider is what lets Packet receive its own OnMouseDown.
        Packet.GetComponent<BoxCollider2D>().enabled = true;
        Hand.SetActive(true);
    }



 





    private void off()
    {

        PackingDB.SetActive(false);

    }
}
