/*
 * Swaps which objects are shown when EventPlay runs: two are hidden and three are shown. Unity can
 * reach this private method by name, for example as an animation event.
 */
using UnityEngine;

public class Loadrscript : MonoBehaviour
{
    public GameObject Tyr1;
    public GameObject Tyr2;
    public GameObject Tyr3;
    public GameObject Tyr4;
    public GameObject Car;

    private void EventPlay(){

        Tyr1.SetActive(false);
        Tyr2.SetActive(false);

        Tyr3.SetActive(true);
        Tyr4.SetActive(true);
        Car.SetActive(true);
    }
   
}
