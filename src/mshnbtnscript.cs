/*
 * Handles a machine button press while DB is inactive. The press hides the hint hand and empty,
 * and swaps btn1/down1 for btn2/down2. It also disables the colliders on this object, btn11 and
 * btn111. After 1.4 s, GEE shows both circles and enables the colliders of btn11 and btn111 again.
 * This object's own collider stays disabled, so the press counts only once.
 */
using UnityEngine;

public class mshnbtnscript : MonoBehaviour
{
    public GameObject DB;
    public GameObject btn1;
    public GameObject btn2;
    public GameObject down1;
    public GameObject down2;
    public GameObject circl;
    public GameObject circl2;
    public GameObject hand;
    public GameObject btn11;
    public GameObject btn111;
    public GameObject Tray1;
    public GameObject Tray2;
    public GameObject empty;

    private void OnMouseDown()
    {

        if (DB.activeInHierarchy == false)
        {
              if (AppController.isSound == true)
    			{
				   gameObject.GetComponent<AudioSource>().Play();
    			}

            // Hand is only deactivated if it is currently active in the hierarchy.
            if(hand.activeInHierarchy == true){
                hand.SetActive(false);

            }

            empty.SetActive(false);
             
            gameObject.GetComponent<BoxCollider2D>().enabled = false;
            // btn11 and btn111 are locked for the 1.4 s until GEE, so they cannot be pressed while
            // the animation plays.
            btn11.GetComponent<BoxCollider2D>().enabled = false;
            btn111.GetComponent<BoxCollider2D>().enabled = false;
            btn1.SetActive(false);
            btn2.SetActive(true);
            down1.SetActive(false);
            down2.SetActive(true);
            Invoke("GEE",1.4f);



           

        }
    }



    /// <summary>
    /// This runs 1.4 s after the press, through Invoke by name.
    /// </summary>
    private void GEE(){
        circl.SetActive(true);
        circl2.SetActive(true);
        btn11.GetComponent<BoxCollider2D>().enabled = true;
        btn111.GetComponent<BoxCollider2D>().enabled = true;

    }






}
