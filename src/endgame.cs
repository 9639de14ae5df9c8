using UnityEngine;

/// <summary>
/// Marks the level as failed on Main Camera's logic1 when endGame is called after Start.
/// </summary>
public class endgame : MonoBehaviour {
	
	private logic1 LogicScript;
	// Use this for initialization
	void Start () {
		LogicScript = GameObject.Find("Main Camera").GetComponent<logic1>();
	}
	
	public void endGame(){

		LogicScript.failed = true;
		
	}
	void Update () {
	
	}
}
