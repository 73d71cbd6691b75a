/*
 * Makes a packet clickable once. The click is accepted only if both DB and PacketDB are inactive.
 * It activates PacketDB, disables this collider, and after 0.2 s hides this object.
 */
using UnityEngine;

public class packetscript : MonoBehaviour
{

	public GameObject DB;
	public GameObject PacketDB;
    public GameObject Hand;

	void OnMouseDown()
	{

		if (DB.activeInHierarchy == false && PacketDB.activeInHierarchy == false)
		{
				 if (AppController.isSound == true)
    			{
				   gameObject.GetComponent<AudioSource>().Play();
    			}

			// Once PacketDB is active, the guard above rejects further clicks, even before the
			// collider is disabled.
			PacketDB.SetActive(true);
            Hand.SetActive(false);
        Invoke("off", 0.2f);
        gameObject.GetComponent<BoxCollider2D>().enabled = false;
		}
	}

    private void off (){

        gameObject.SetActive(false);
    }

}
