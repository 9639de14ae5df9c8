/*
 * Exposes public switches that start or stop this object's Animator and AudioSource together, or
 * its sound alone. Further switches each turn on the Animator of one of five assigned tank
 * objects.
 */
using UnityEngine;

public class car : MonoBehaviour {
	public GameObject tank;
	public GameObject tank1;
	public GameObject tank2;
	public GameObject tank3;
	public GameObject tank4;
	
	
	// Use this for initialization
	void Start () {
	
	}
	public void startcar()
	{
		GetComponent<Animator> ().enabled = true;
		GetComponent<AudioSource> ().enabled = true;

	}
	public void startSound(){
		GetComponent<AudioSource> ().enabled = true;
	}

	public void stopcar()
	{
		GetComponent<Animator> ().enabled = false;
		GetComponent<AudioSource> ().enabled = false;
		
	}
	public void stopSound(){
		GetComponent<AudioSource> ().enabled = false;
	}

	/// <summary>
	/// Each tankNActive method only enables its Animator; nothing in this class disables a tank's
	/// Animator again.
	/// </summary>
	public void tankActive()
	{
		tank.GetComponent<Animator> ().enabled = true;

	}

	public void tank1Active()
	{
		tank1.GetComponent<Animator> ().enabled = true;
		
	}

	public void tank2Active()
	{
		tank2.GetComponent<Animator> ().enabled = true;
	}
	
	public void tank3Active()
	{
		tank3.GetComponent<Animator> ().enabled = true;
	}

	public void tank4Active()
	{
		tank4.GetComponent<Animator> ().enabled = true;
	}
	// Update is called once per frame
	void Update () {
	
	}
}
