/*
 * Swaps the tray and wheel objects when EventPlay runs. Unity can reach this private method by
 * name, for example as an animation event.
 */
using UnityEngine;

public class sclidescript : MonoBehaviour
{
    public GameObject Tray;
    public GameObject Tyar1;
    public GameObject Lyar1;
    public GameObject Wheel;
    public GameObject Wheel2;
       
   private void EventPlay(){

    Tray.SetActive(false);
    Tyar1.SetActive(true);

    Wheel2.SetActive(true);
    Wheel.SetActive(false);
   }

}
