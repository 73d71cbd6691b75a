/*
 * EventPlay shows Plant1; OFF deactivates this object.
 */
using UnityEngine;

public class Plntscript : MonoBehaviour
{
   public GameObject Plant1; 
    void EventPlay()
    {
        Plant1.SetActive(true);
    }
    void OFF()
    {
        gameObject.SetActive(false);
    }
}
