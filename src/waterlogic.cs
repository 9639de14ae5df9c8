using UnityEngine;

/// <summary>
/// Counts the valves opened in the level; openwater adds one for each.
/// </summary>
public class waterlogic : MonoBehaviour {
	public int counter;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
