using UnityEngine;

public class cutscene2 : MonoBehaviour
{
		public GameObject man;
		public GameObject camera1;
		// Use this for initialization
		void Start ()
		{
	
		}

		/// <summary>
		/// Called by name; freezes the follow camera and shows the man.
		/// </summary>
		void pos1 ()
		{
				camera1.GetComponent<justcamerafollow> ().enabled = false;
				man.SetActive (true);
		}

		void pos2 ()
		{
				// Scene "pre13" must be in the build settings.
				Application.LoadLevel ("pre13");
		}
		// Update is called once per frame
		void Update ()
		{
	
		}
}
