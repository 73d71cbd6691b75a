/*
 * Starts a wheel-turning step with one click while DB is inactive. The click disables the
 * collider, starts the Animators on this object, fan and cocoa2, and swaps cocoa1 for cocoa2. It
 * also shows Cocoa3. After 3 s KEE stops the fan and cocoa2 animations and shows the pipe and
 * water.
 */
using UnityEngine;

public class wheel2script : MonoBehaviour
{
public GameObject DB;
public GameObject fan;
public GameObject cocoa1;
public GameObject cocoa2;
public GameObject hand;
public GameObject pipe;
public GameObject watr;
public GameObject Cocoa3;

    private void OnMouseDown()
    {
        if(DB.activeInHierarchy == false){
                 if (AppController.isSound == true)
    			{
				   gameObject.GetComponent<AudioSource>().Play();
    			}

            // Disabling the CircleCollider2D makes the click one-time.
            GetComponent<CircleCollider2D>().enabled = false;
            hand.SetActive(false);

            GetComponent<Animator>().enabled = true;
            cocoa1.SetActive(false);
            cocoa2.SetActive(true);
            fan.GetComponent<Animator>().enabled = true;
            // cocoa2 is activated above, before its Animator is enabled here.
            cocoa2.GetComponent<Animator>().enabled = true;
            Cocoa3.SetActive(true);

            Invoke("GEE", 1f);
            Invoke("KEE", 3f);
        }

    }

    private void GEE(){


        
    }

    /// <summary>
    /// Runs 3 s after the click. Disabling the Animators freezes the fan and cocoa2 at their
    /// current pose.
    /// </summary>
    private void KEE(){

        fan.GetComponent<Animator>().enabled = false;
        cocoa2.GetComponent<Animator>().enabled = false;
       

        pipe.SetActive(true);
        watr.SetActive(true);
    }

}
