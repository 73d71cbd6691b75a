/*
 * Starts the wheel Animator on a click while DB is inactive, and disables the collider so the
 * click works once. Unity can call GEE and OFF by name, for example as animation events. GEE
 * starts both layer Animators, then KEE shows particles 2 s later. Prtcl follows 3 s after that, 5
 * s after GEE in total, and hides the particles and switches from Entr2 to Entr3.
 */
using UnityEngine;

public class wheelscript2 : MonoBehaviour
{

    public GameObject DB;
    public GameObject Lyar1;
    public GameObject Layr2;
    public GameObject Hand;
    public GameObject offLyar;
    public GameObject prticl;
    public GameObject Entr2;
    public GameObject Entr3;

    

    private void OnMouseDown()
    {

        if (DB.activeInHierarchy == false)
        
        {
             if (AppController.isSound == true)
    			{
				   gameObject.GetComponent<AudioSource>().Play();
    			}



            GetComponent<CircleCollider2D>().enabled = false;

            GetComponent<Animator>().enabled = true;
            Hand.SetActive(false);

 
  }   
 }   

 /// <summary>
 /// Unity can reach this private method by name; it starts the chain of steps that ends in Prtcl.
 /// </summary>
 private void GEE(){

    Lyar1.GetComponent<Animator>().enabled = true;
    Layr2.GetComponent<Animator>().enabled = true;

     Invoke("KEE", 2f);

 }
 /// <summary>
 /// Hides offLyar; Unity can call it by name, for example from an animation event.
 /// </summary>
 private void OFF(){
     offLyar.SetActive(false);


 }

 private void  KEE(){
     prticl.SetActive(true);
     Invoke("Prtcl",3f);

 }

 private void Prtcl(){
     prticl.SetActive(false);
     Entr2.SetActive(false);
     Entr3.SetActive(true);

 }
     


    
}
