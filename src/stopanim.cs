using UnityEngine;

public class stopanim : MonoBehaviour {
	public GameObject button;
	// Use this for initialization
	void Start () {
	
	}
	/// <summary>
	/// Called by name; shows the button and freezes the Animator where it stands.
	/// </summary>
	void pos1(){
		button.SetActive (true);
		GetComponent<Animator> ().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
