/*
 * Sets static ad on enable and clears it on disable; the play buttons check it.
 */
using UnityEngine;

public class check : MonoBehaviour {
	public static bool ad;
	// Use this for initialization
	void Start () {
		
	}
	
	

	private void OnEnable()
	{
		ad = true;
	}
	
	private void OnDisable()
	{
		ad=false;
	}
}
