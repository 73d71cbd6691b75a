/*
 * EventPlay shows Mshn and, 1.5 seconds later, MshnHand.
 */
using UnityEngine;

public class grpscrtip : MonoBehaviour
{
    public GameObject Mshn;
   public GameObject MshnHand;
   public GameObject btn1;
   public GameObject btn2;
   public GameObject btn3;
    void EventPlay()
    {
     Mshn.SetActive(true) ;
     Invoke("GEE",1.5f);
    }
    void GEE()
    {
      MshnHand.SetActive(true);
    }
    /// <summary>
    /// Only logs when btn1, btn2 and btn3 are all inactive at start; it changes no state.
    /// </summary>
    private void Start() 
    {
        if(btn1.activeInHierarchy==false && btn2.activeInHierarchy==false && btn3.activeInHierarchy==false)
        {
            Debug.Log("KKK");
        }
        
    }
}
