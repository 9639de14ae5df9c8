using UnityEngine;

/// <summary>
/// A bullet clone hitting this object shows the water and adds one to the waterlogic counter on
/// Main Camera.
/// </summary>
public class openwater : MonoBehaviour {
	
	private waterlogic logicscript;
	public GameObject water;

	void Start () {
		logicscript = GameObject.Find ("Main Camera").GetComponent<waterlogic> ();
	}
	
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.name == "bullet(Clone)")
		{
			water.SetActive(true);
			logicscript.counter = logicscript.counter+1;
			
			// The object is destroyed on its first hit, so it counts only once.
			Destroy(gameObject,0f);
			
		}
	}
	void Update () {
	
	}
}
