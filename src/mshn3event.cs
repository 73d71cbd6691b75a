/*
 * Shows Hand when EvantPlay runs. Unity can call this private method by name, for example as an
 * animation event.
 */
using UnityEngine;

public class mshn3event : MonoBehaviour
{

    public GameObject Hand;
    
    private void EvantPlay(){
        Hand.SetActive(true);
    }
 

    void Update()
    {
        
    }
}
