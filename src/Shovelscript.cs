/*
 * Works like the second shovel handler. The click enables the shovel Animator, Event runs by name,
 * and after 0.6 s and then 0.5 s the ground appears. In this version the same Hand is shown again
 * and Shovlv appears, instead of a second hand and seeds. The object hides itself at the end.
 */
using UnityEngine;

public class Shovelscript : MonoBehaviour
{


    public GameObject DB;
    public GameObject Sohvl;
    public GameObject Hand;
    public GameObject Dust;
    public GameObject Dust2;
    public GameObject Ground;
    public GameObject Shovlv;



    private void OnMouseDown()
    {
        if(DB.activeInHierarchy == false)

        {
             if (AppController.isSound == true)
    			{
				   gameObject.GetComponent<AudioSource>().Play();
    			}

            // Hand is hidden here and shown again in off, so it points to the next step.
            Hand.SetActive(false);
             Sohvl.GetComponent<Animator>().enabled = true;
             Dust2.SetActive(true);

        }

    }


    /// <summary>
    /// Unity reaches this private method by name, for example as an animation event.
    /// </summary>
    private void Event(){

        Dust.SetActive(true);
        Invoke("GEE",0.6f);
    }

     private void GEE(){
        Ground.SetActive(true);
         Invoke("off",0.5f);


    }
    private void off(){
        Dust.SetActive(false);
        Hand.SetActive(true);
        Shovlv.SetActive(true);
        gameObject.SetActive(false);
    }
}
