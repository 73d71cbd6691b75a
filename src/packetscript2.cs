/*
 * Handles a click while DB is inactive. It shows Packet1 and starts Box's Animator. After 1 s
 * packetDB is hidden, and after 2.3 s Packet1 is hidden again. Both delays are counted from the
 * click, so they overlap and do not chain.
 */
using UnityEngine;

public class packetscript2 : MonoBehaviour
{

    public GameObject DB;
    public GameObject packetDB;
    public GameObject Packet1;
    public GameObject Box;
    public GameObject PacketDb;


    private void OnMouseDown()
    {

        if (DB.activeInHierarchy == false)
        {
              if (AppController.isSound == true)
    			{
				   gameObject.GetComponent<AudioSource>().Play();
    			}

            Invoke("off", 1f);
            Packet1.SetActive(true);
            Box.GetComponent<Animator>().enabled = true;
            Invoke("GEE",2.3f);
        }
    }


    private void GEE(){
        Packet1.SetActive(false);
    }

    private void off(){
        packetDB.SetActive(false);
    }
}
