/*
 * Each frame, a click on this collider hides dialog, and when rate is set it also increments
 * static no, which rateus_show reads.
 */
using UnityEngine;

public class dialog_close : MonoBehaviour
{
	public GameObject dialog;
	public static int no;
	public bool rate;
	void Start ()
	{
		
	}
	// Update is called once per frame
	void Update ()
	{
		if (Utility.isClicked_2D(GetComponent<Collider2D> ()))
        {
            if (rate)
            {
				no++;
            }
			dialog.SetActive(false);
		}
	}
		
}
