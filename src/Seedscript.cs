/*
 * Runs a planting sequence from one click, using chained Invoke calls. Each method schedules the
 * next one, so the steps run in order after the click: GEE at 1.4 s, OFF at 4.4 s, Prtcl at 5.4 s
 * and ON at 6.0 s. The clicked object hides itself, so the click cannot be repeated.
 */
using UnityEngine;

public class Seedscript : MonoBehaviour
{
    public GameObject DB;
    public GameObject Seed1;
    public GameObject hand;
    public GameObject seedPice;
    public GameObject watrbowl;

    public GameObject Plant;
    public GameObject Partcl;

    private void OnMouseDown()
    {

        if (DB.activeInHierarchy == false)
        {
              if (AppController.isSound == true)
    			{
				   gameObject.GetComponent<AudioSource>().Play();
    			}

            hand.SetActive(false);
            Seed1.SetActive(true);
             // The pending Invoke below is scheduled on this component just after its GameObject
             // is deactivated.
             gameObject.SetActive(false);

            Invoke("GEE",1.4f);

             
            

           

        }
    }


    private void GEE(){
        seedPice.SetActive(true);
        // Seed1 and seedPice stay visible for 3 s before OFF swaps them for the water bowl.
        Invoke("OFF", 3f);


    }
    private void OFF(){
        Seed1.SetActive(false);
        seedPice.SetActive(false);
        watrbowl.SetActive(true);
        Invoke("Prtcl",1f);


    }

    private void Prtcl(){

        Partcl.SetActive(true);
        Invoke("ON",0.6f);
    }
    /// <summary>
    /// This is the last step; the plant appears 0.6 s after the particles.
    /// </summary>
    private void ON(){

        Plant.SetActive(true);
    }

}
