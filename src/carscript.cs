using UnityEngine;

/// <summary>
/// A shell clone hitting this car sets it on fire, stops its animation and flags the level as
/// failed on the logic1 component found on Main Camera.
/// </summary>
public class carscript : MonoBehaviour {
	
	private logic1 LogicScript;
	public GameObject fire;
	// Use this for initialization
	void Start () {
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
	}
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.name == "shell(Clone)")
		{
			this.gameObject.GetComponent<Animator> ().enabled = false;
			fire.SetActive(true);
			LogicScript.failed = true;
			
		}
	}

	public void stopAnim()
	{
		this.gameObject.GetComponent<Animator> ().enabled = false;
	}

	public void startSound(){
		GetComponent<AudioSource> ().enabled = true;
	}
	
	public void stopSound(){
		GetComponent<AudioSource> ().enabled = false;
	}

	/// <summary>
	/// Runs every frame, so once failed is set, any later re-enabling of the Animator is undone on
	/// the next frame.
	/// </summary>
	void Update () {
		if(LogicScript.failed == true)
		{
			this.gameObject.GetComponent<Animator> ().enabled = false;
		}
	}
}
