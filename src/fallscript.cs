using UnityEngine;

/// <summary>
/// Trigger volume that counts the target entering it as a head shot and a star hit.
/// </summary>
public class fallscript : MonoBehaviour {
private logic1 LogicScript;
	private targetScript target;
	// Use this for initialization
	void Start () {
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
		target = GameObject.Find("target").GetComponent<targetScript>();

	}
	
	void OnTriggerEnter(Collider col) {
		if(col.gameObject.name == "target") {
			target.HeadShot();
			target.headshot = true;
			LogicScript.star1 = true;
		}
	}
	// Update is called once per frame
	void Update () {
	}
}
