using UnityEngine;

/// <summary>
/// The level's state on "Main Camera": the score, the star and head-shot flags, and whether the
/// level has failed or is won. A won level saves its stars and unlocks the next.
/// </summary>
public class logic1 : MonoBehaviour {
	public bool failed;
	public bool paused;
	public bool finish;
	public bool star1;
	public bool HeadSHOT;
	public int score;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Only a level chosen on a level-select screen, which writes "score2beat", can be won.
		if(!finish && !failed && PlayerPrefs.HasKey("score2beat") && score >= PlayerPrefs.GetInt("score2beat",0)) {
			finish = true;
			int levelplay = PlayerPrefs.GetInt("levelplay",1);
			// One star for the win, one for star1 and one for a head shot; a saved count is never
			// lowered, nor is the unlock.
			int stars = 1;
			if(star1) {
				stars++;
			}
			if(HeadSHOT) {
				stars++;
			}
			if(PlayerPrefs.GetInt("level"+levelplay+"star",0) < stars) {
				PlayerPrefs.SetInt("level"+levelplay+"star",stars);
			}
			if(PlayerPrefs.GetInt("levelunlock",1) < levelplay+1) {
				PlayerPrefs.SetInt("levelunlock",levelplay+1);
			}
		}
	}
}
