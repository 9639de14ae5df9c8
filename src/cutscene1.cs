using UnityEngine;

public class cutscene1 : MonoBehaviour {
	public GameObject man;
	public GameObject camera1;
	// Use this for initialization
	void Start () {
	
	}
	/// <summary>
	/// Not called in this class; it is reached by name, so renaming it breaks that link.
	/// </summary>
	void pos1(){
		camera1.GetComponent<justcamerafollow>().enabled = false;
		man.SetActive(true);
	}
	void pos2(){
		// Scene "pre1" must be in the build settings.
		Application.LoadLevel("pre1");
	}
	// Update is called once per frame
	void Update () {
	
	}
}
