using UnityEngine;

/// <summary>
/// Runs the first tutorial: once the gun has turned, it swaps the swipe hint for an arrow, and
/// after the first shot it hides the explanation.
/// </summary>
public class level1Explain : MonoBehaviour {

	private gunScript1 gun;
	public GameObject explainCA;
	public GameObject swipe;
	public GameObject txt;
	public GameObject arrow;
	// Use this for initialization
	void Start () {
		gun = GameObject.Find ("muzzle").GetComponent<gunScript1>();
		gun.aid = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (gun.yaw != 0) {
			swipe.SetActive(false);
			txt.SetActive(false);
			arrow.SetActive(true);
		}
		if(gun.shootTaken > 0)
		{
			explainCA.SetActive(false);
		}


	}
}
