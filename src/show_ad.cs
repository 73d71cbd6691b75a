/*
 * Calls UtilityAds.ShowAds each time this object becomes active. OnEnable runs on every
 * activation, not only the first.
 */
using UnityEngine;

public class show_ad : MonoBehaviour
{
    private void OnEnable()
    {
        UtilityAds.ShowAds();
    }

   
}
