/*
 * Starts a shovel animation on click. Unity calls Event by name, for example as an animation event
 * from the Animator that the click enables. Event then chains GEE (after 0.6 s) and off (0.5 s
 * later), which reveal the ground, then Hand2 and Seeds. The last step hides this object.
 */
using UnityEngine;

public class Shovel2script : MonoBehaviour
{
    public GameObject DB;
    public GameObject Sohvl;
    public GameObject Hand;
    public GameObject Dust;
    public GameObject Dust2;
    public GameObject Ground;
    public GameObject Seeds;
    public GameObject Hand2;







    private void OnMouseDown()
    {
        if(DB.activeInHierarchy == false)

        {
             if (AppController.isSound == true)
    			{
				   gameObject.GetComponent<AudioSource>().Play();
    			}


            Hand.SetActive(false);
             // The Animator stays disabled until this click, so the shovel animation only plays
             // once the player taps.
             Sohvl.GetComponent<Animator>().enabled = true;
             Dust2.SetActive(true);

        }

    }


    /// <summary>
    /// Unity can call this private method by name, for instance from an animation event; nothing in
    /// this class calls it directly.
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
        Hand2.SetActive(true);
        Seeds.SetActive(true);
        // Hiding this object ends the step, so the shovel cannot be clicked again.
        gameObject.SetActive(false);
    }

}
