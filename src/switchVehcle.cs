/*
 * Hands control to the next vehicle. switchPos swaps which button is active, starts the Animator
 * on nextcar and sets the gun field of the justcamerafollow component on Main Camera to a new
 * follow point. turnaid only shows aidButton.
 */
using UnityEngine;

public class switchVehcle : MonoBehaviour {
	
	public GameObject currentButton;
	public GameObject nextButton;
	public GameObject aidButton;
	public GameObject camerafollowpoint;
	public GameObject nextcar;
	private justcamerafollow backScript;
	
	// Use this for initialization
	void Start () {
		
		backScript = GameObject.Find("Main Camera").GetComponent<justcamerafollow>();
	}
	
	public void switchPos()
	{
		currentButton.SetActive(false);
		nextButton.SetActive(true);
		nextcar.GetComponent<Animator>().enabled = true;
		// backScript is set in Start, so switchPos must not run before Start or it throws.
		backScript.gun = camerafollowpoint;
	}
	
	public void turnaid()
	{
		aidButton.SetActive(true);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
