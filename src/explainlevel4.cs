using UnityEngine;

public class explainlevel4 : MonoBehaviour {

	private gunScript1 gun;
	public GameObject explainCA;
	public GameObject arrow;
	// Use this for initialization
	void Start () {
		// Needs a GameObject named "muzzle" with gunScript1, or Update throws.
		gun = GameObject.Find ("muzzle").GetComponent<gunScript1>();
	}
	
	// Update is called once per frame
	void Update () {
		// The hints hide on the first shot and are never re-shown.
		if(gun.shootTaken > 0)
		{
			explainCA.SetActive(false);
			arrow.SetActive(false);
		}


	}
}
