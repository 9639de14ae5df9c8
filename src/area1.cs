/*
 * Runs one area's level-select screen. On start it lights star icons from saved per-level star
 * counts and starts the ad service. Each level button checks unlock progress and energy, spends
 * energy and writes that level's settings into PlayerPrefs. Levels 1–3 then load a scene at once;
 * levels 4–12 instead swap to an offer canvas, whose yes/no buttons or the ad callback load the
 * "pre" scene named from the saved levelplay. The field whatReward carries the chosen offer from
 * the level button to the ad callback, and readytimer/timer let Update hide the locked-level
 * message after three seconds.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Cloud.Analytics;
using UnityEngine.Advertisements;

public class area1 : MonoBehaviour {

	/// <summary>
	/// Used as the game ID in Advertisement.Initialize during Start. A value set on the component
	/// in the inspector replaces this default.
	/// </summary>
	public string UnityAppID = "YOUR_UNITY_ADS_GAME_ID";

	/// <summary>
	/// Stars are drawn before the ad service starts. Initialization only runs where
	/// Advertisement.isSupported is true, and the false argument turns test mode off.
	/// </summary>
	void Start () 
	{
		levelsStars ();

		if (Advertisement.isSupported) 
		{
			Advertisement.allowPrecache = true;
			Advertisement.Initialize(UnityAppID, false);
		}
	}


		/// <summary>
		/// For each level it reads "levelNstar" (default 0) and turns on that many of the level's
		/// three star objects. The three checks for a level are separate ifs, but a key holds one
		/// number, so at most one block matches. For example, level3star = 2 matches only the
		/// second check and activates level3star1 and level3star2. A value of 0, or anything
		/// outside 1–3, activates nothing and leaves the stars as the scene set them.
		/// </summary>
		void levelsStars()
	{
		if (PlayerPrefs.GetInt ("level1star", 0) == 1) 
		{
		level1star1.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level1star", 0) == 2) 
		{
			level1star1.SetActive(true);
			level1star2.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level1star", 0) == 3) 
		{
			level1star1.SetActive(true);
			level1star2.SetActive(true);
			level1star3.SetActive(true);
		}


		if (PlayerPrefs.GetInt ("level2star", 0) == 1) 
		{
			level2star1.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level2star", 0) == 2) 
		{
			level2star1.SetActive(true);
			level2star2.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level2star", 0) == 3) 
		{
			level2star1.SetActive(true);
			level2star2.SetActive(true);
			level2star3.SetActive(true);
		}


		if (PlayerPrefs.GetInt ("level3star", 0) == 1) 
		{
		level3star1.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level3star", 0) == 2) 
		{
			level3star1.SetActive(true);
			level3star2.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level3star", 0) == 3) 
		{
			level3star1.SetActive(true);
			level3star2.SetActive(true);
			level3star3.SetActive(true);
		}



		if (PlayerPrefs.GetInt ("level4star", 0) == 1) 
		{
		level4star1.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level4star", 0) == 2) 
		{
			level4star1.SetActive(true);
			level4star2.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level4star", 0) == 3) 
		{
			level4star1.SetActive(true);
			level4star2.SetActive(true);
			level4star3.SetActive(true);
		}



		if (PlayerPrefs.GetInt ("level5star", 0) == 1) 
		{
		level5star1.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level5star", 0) == 2) 
		{
			level5star1.SetActive(true);
			level5star2.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level5star", 0) == 3) 
		{
			level5star1.SetActive(true);
			level5star2.SetActive(true);
			level5star3.SetActive(true);
		}


		// Levels 6 to 12 repeat the same three-way pattern, each with its own key and star fields.
		if (PlayerPrefs.GetInt ("level6star", 0) ==1) 
		{
			level6star1.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level6star", 0) == 2) 
		{
			level6star1.SetActive(true);
			level6star2.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level6star", 0) == 3) 
		{
			level6star1.SetActive(true);
			level6star2.SetActive(true);
			level6star3.SetActive(true);
		}


		if (PlayerPrefs.GetInt ("level7star", 0) == 1) 
		{
		level7star1.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level7star", 0) == 2) 
		{
			level7star1.SetActive(true);
			level7star2.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level7star", 0) == 3) 
		{
			level7star1.SetActive(true);
			level7star2.SetActive(true);
			level7star3.SetActive(true);
		}



		if (PlayerPrefs.GetInt ("level8star", 0) ==1) 
		{
			level8star1.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level8star", 0) == 2) 
		{
			level8star1.SetActive(true);
			level8star2.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level8star", 0) == 3) 
		{
			level8star1.SetActive(true);
			level8star2.SetActive(true);
			level8star3.SetActive(true);
		}


		if (PlayerPrefs.GetInt ("level9star", 0) == 1) 
		{
		level9star1.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level9star", 0) == 2) 
		{
			level9star1.SetActive(true);
			level9star2.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level9star", 0) == 3) 
		{
			level9star1.SetActive(true);
			level9star2.SetActive(true);
			level9star3.SetActive(true);
		}



		if (PlayerPrefs.GetInt ("level10star", 0) ==1) 
		{
			level10star1.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level10star", 0) == 2) 
		{
			level10star1.SetActive(true);
			level10star2.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level10star", 0) == 3) 
		{
			level10star1.SetActive(true);
			level10star2.SetActive(true);
			level10star3.SetActive(true);
		}


		if (PlayerPrefs.GetInt ("level11star", 0) == 1) 
		{
		level11star1.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level11star", 0) == 2) 
		{
			level11star1.SetActive(true);
			level11star2.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level11star", 0) == 3) 
		{
			level11star1.SetActive(true);
			level11star2.SetActive(true);
			level11star3.SetActive(true);
		}



		if (PlayerPrefs.GetInt ("level12star", 0) ==1) 
		{
			level12star1.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level12star", 0) == 2) 
		{
			level12star1.SetActive(true);
			level12star2.SetActive(true);
		}
		if (PlayerPrefs.GetInt ("level12star", 0) == 3) 
		{
			level12star1.SetActive(true);
			level12star2.SetActive(true);
			level12star3.SetActive(true);
		}
	}





	/// <summary>
	/// Message object shown when a locked level is tapped; Update hides it again once timer runs
	/// out.
	/// </summary>
	public GameObject lasttxt;
	/// <summary>
	/// Set to true by the locked branch of level2–level12; while it is true, Update counts timer
	/// down.
	/// </summary>
	bool readytimer;
	/// <summary>
	/// Played at this object's position by every button before it acts. PlayClipAtPoint plays it on
	/// a temporary one-shot source rather than on a source of this object.
	/// </summary>
	public AudioClip click;

	public void backbutton()
	{
		AudioSource.PlayClipAtPoint (click, transform.position);
		Application.LoadLevel ("levels");
	}

	/// <summary>
	/// Three star objects per level, assigned in the inspector and only ever switched on, by
	/// levelsStars.
	/// </summary>
	public GameObject level1star1;
	public GameObject level1star2;
	public GameObject level1star3;



	public GameObject level2star1;
	public GameObject level2star2;
	public GameObject level2star3;

	public GameObject level3star1;
	public GameObject level3star2;
	public GameObject level3star3;

	public GameObject level4star1;
	public GameObject level4star2;
	public GameObject level4star3;

	public GameObject level5star1;
	public GameObject level5star2;
	public GameObject level5star3;

	public GameObject level6star1;
	public GameObject level6star2;
	public GameObject level6star3;

	public GameObject level7star1;
	public GameObject level7star2;
	public GameObject level7star3;

	public GameObject level8star1;
	public GameObject level8star2;
	public GameObject level8star3;

	public GameObject level9star1;
	public GameObject level9star2;
	public GameObject level9star3;

	public GameObject level10star1;
	public GameObject level10star2;
	public GameObject level10star3;

	public GameObject level11star1;
	public GameObject level11star2;
	public GameObject level11star3;

	public GameObject level12star1;
	public GameObject level12star2;
	public GameObject level12star3;

	/// <summary>
	/// Levels 4–12 hide maincan and show either bulletcan or aidcan as a pre-level offer; yes()
	/// hides both offer canvases again.
	/// </summary>
	public GameObject maincan;
	public GameObject bulletcan;
	public GameObject aidcan;

	/// <summary>
	/// Selects the ad reward: 1 adds bullets and 2 adds an aid. The level methods set it just
	/// before showing an offer canvas, and AdCallbackhandler reads it. It starts at 1, so a
	/// callback with no level chosen in this scene grants bullets.
	/// </summary>
	int whatReward=1;

	/// <summary>
	/// Finished grants the reward; Skipped and Failed grant nothing. Each loads the level, since yes()
	/// has already turned the offer canvases off.
	/// </summary>
	private void AdCallbackhandler(ShowResult result) {
		switch (result) {
		case ShowResult.Finished:
			if(whatReward==1)
			{
				// Adds 2 to the bullet count that the level method just wrote. For example, level4
				// stores bulletnum 3, and a finished ad raises it to 5. If the key is missing, the
				// base is 1.
				PlayerPrefs.SetInt ("bulletnum", PlayerPrefs.GetInt ("bulletnum", 1) + 2);

			}
			if(whatReward==2)
			{
				// The aid offer is only shown when aid < 1, so from a saved 0 this usually leaves
				// the count at 1.
				PlayerPrefs.SetInt ("aid", PlayerPrefs.GetInt ("aid", 0) +1);
				
			}
			// changemusic is reset to 0 before every scene load that starts a level in this class.
			PlayerPrefs.SetInt ("changemusic", 0);

			// The scene name is "pre" plus the saved levelplay. levelplay 6 gives "pre6", and a
			// missing key falls back to "pre1".
			Application.LoadLevel ("pre"+PlayerPrefs.GetInt ("levelplay", 1).ToString ());
			break;
		// Skipped and Failed share one body: no reward is granted, but the level still loads.
		case ShowResult.Skipped:
		case ShowResult.Failed:
			PlayerPrefs.SetInt ("changemusic", 0);

			Application.LoadLevel ("pre"+PlayerPrefs.GetInt ("levelplay", 1).ToString ());
			break;
		}
	}


	/// <summary>
	/// Requests a rewarded video with AdCallbackhandler as its result callback. When the video is
	/// shown, the callback does the scene load. When the zone is not ready, it loads the level
	/// right away with no reward, so the player is never left on the hidden offer screen.
	/// </summary>
	public void ShowAd()
	{
		ShowOptions options = new ShowOptions();
		options.resultCallback = AdCallbackhandler;
		
		// "rewardedVideoZone" is the ad placement ID; Show is only called once IsReady confirms it
		// for this ID.
		if(Advertisement.IsReady("rewardedVideoZone"))
		{
			Advertisement.Show("rewardedVideoZone",options);
		}
		else
		{
			PlayerPrefs.SetInt ("changemusic", 0);

			Application.LoadLevel ("pre"+PlayerPrefs.GetInt ("levelplay", 1).ToString ());
		}
	}


	/// <summary>
	/// Hides both offer canvases whichever one was visible, then starts the ad. maincan stays
	/// hidden, because the next step always loads a scene.
	/// </summary>
	public void yes()
	{
		AudioSource.PlayClipAtPoint (click, transform.position);

		bulletcan.SetActive (false);
		aidcan.SetActive (false);
		ShowAd ();
	}


	/// <summary>
	/// Declines the offer and loads the "pre" scene for the levelplay that the level method saved,
	/// with no reward. Energy was already spent when the level button was pressed.
	/// </summary>
	public void no()
	{
		AudioSource.PlayClipAtPoint (click, transform.position);
		
		PlayerPrefs.SetInt ("changemusic", 0);
		Application.LoadLevel ("pre"+PlayerPrefs.GetInt ("levelplay", 1).ToString ());
	}


	/// <summary>
	/// Unlike the other level methods, this one has no levelunlock check, so level 1 is always
	/// open. It starts when energy &gt; 0 or noenergy == 1, and otherwise opens the store.
	/// </summary>
	public void level1()
	{

		if (PlayerPrefs.GetInt ("energy", 0) > 0 || PlayerPrefs.GetInt ("noenergy", 0) == 1) 
		{



			
			
			// The time is saved only when energy is exactly 6 before this spend. It is stored as a
			// DateTime.ToBinary value written as a decimal string, so a reader must parse it to a
			// long and pass it to DateTime.FromBinary.
			if (PlayerPrefs.GetInt ("energy", 0) == 6) 
			{
				PlayerPrefs.SetString ("time1", System.DateTime.Now.ToBinary().ToString ());
			} 
			
			// The decrement also runs on the noenergy path, so energy 0 with noenergy 1 writes -1.
			PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt ("energy", 0) - 1);
			
			
			AudioSource.PlayClipAtPoint (click, transform.position);
			
			// Sends one analytics event named "level" whose only entry is keyed by the level's
			// name with value true.
			var dict = new Dictionary<string, object>();
			
			dict.Add("level1", true);
			
			UnityAnalytics.CustomEvent("level", dict);
			
			// Every level method in this class stores "area1" here and sets energycount to 3.
			PlayerPrefs.SetString ("area", "area1");
			
			PlayerPrefs.SetInt ("energycount", 3);


			// These keys carry the level's settings to the scenes it loads: target score, bullets,
			// bullet2Shoot, rifle range, bullet speed and "name". levelplay is the one that the
			// offer buttons and the ad callback use to build the "pre" scene name.
			PlayerPrefs.SetInt ("score2beat",200);
			PlayerPrefs.SetInt ("bulletnum",1);
			PlayerPrefs.SetInt ("bullet2Shoot",1);
			PlayerPrefs.SetInt ("levelplay",1);

			
			PlayerPrefs.SetFloat ("riflemax",25.0f);
			PlayerPrefs.SetFloat ("riflemin",5.0f);
			PlayerPrefs.SetInt ("bulletspeed",700);
			PlayerPrefs.SetInt ("name",6);
			
			PlayerPrefs.SetInt ("changemusic", 0);
			
			
			
			// Level 1 goes straight to the "cut1" scene, with no offer canvas and no "pre1" scene.
			Application.LoadLevel ("cut1");
			
		}
		else
			
		{
			// Reached when energy is 0 or below and noenergy is not 1.
			Application.LoadLevel("store");
		}
		
	}

	/// <summary>
	/// The levelunlock default of 1 means a fresh save only opens level 1. Level N needs
	/// levelunlock ≥ N; for example, levelunlock 3 opens levels 1 to 3 and sends level 4 to the
	/// locked branch.
	/// </summary>
	public void level2()
	{
		if (PlayerPrefs.GetInt ("levelunlock", 1) >= 2) 
		{
			if (PlayerPrefs.GetInt ("energy", 0) > 0 || PlayerPrefs.GetInt ("noenergy", 0) == 1) 
			{
				
				if (PlayerPrefs.GetInt ("energy", 0) == 6) 
				{
					PlayerPrefs.SetString ("time1", System.DateTime.Now.ToBinary().ToString ());
				} 
				
				PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt ("energy", 0) - 1);
				
				
				AudioSource.PlayClipAtPoint (click, transform.position);
				
				var dict = new Dictionary<string, object>();
				
				dict.Add("level2", true);
				
				UnityAnalytics.CustomEvent("level", dict);
				
				PlayerPrefs.SetString ("area", "area1");

				PlayerPrefs.SetInt ("energycount", 3);


				PlayerPrefs.SetInt ("score2beat",200);
				PlayerPrefs.SetInt ("bulletnum",2);
				PlayerPrefs.SetInt ("bullet2Shoot",1);
				PlayerPrefs.SetInt ("levelplay",2);
				
				PlayerPrefs.SetFloat ("riflemax",45.0f);
				PlayerPrefs.SetFloat ("riflemin",5.0f);
				PlayerPrefs.SetInt ("bulletspeed",700);
				PlayerPrefs.SetInt ("name",6);
				
				PlayerPrefs.SetInt ("changemusic", 0);
				
				// Levels 2 and 3 load their "pre" scene directly, with no offer canvas.
				Application.LoadLevel ("pre2");
				
			}
			else
				
			{
				Application.LoadLevel("store");
			}
		} 
		else 
		{
			// Shows the locked message and starts the countdown. Tapping again while it shows sets
			// readytimer again but does not reset timer, so the message still hides three seconds
			// after the first tap.
			lasttxt.SetActive (true);
			readytimer=true;
		}
	}


	public void level3()
	{
		if (PlayerPrefs.GetInt ("levelunlock", 1) >= 3) 
		{
			if (PlayerPrefs.GetInt ("energy", 0) > 0 || PlayerPrefs.GetInt ("noenergy", 0) == 1) 
			{
				
				if (PlayerPrefs.GetInt ("energy", 0) == 6) 
				{
					PlayerPrefs.SetString ("time1", System.DateTime.Now.ToBinary().ToString ());
				} 
				
				PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt ("energy", 0) - 1);
				
				
				AudioSource.PlayClipAtPoint (click, transform.position);
				
				var dict = new Dictionary<string, object>();
				
				dict.Add("level3", true);
				
				UnityAnalytics.CustomEvent("level", dict);
				
				PlayerPrefs.SetString ("area", "area1");
				PlayerPrefs.SetInt ("energycount", 3);

				PlayerPrefs.SetInt ("score2beat",200);
				PlayerPrefs.SetInt ("bulletnum",2);
				PlayerPrefs.SetInt ("bullet2Shoot",1);
				PlayerPrefs.SetInt ("levelplay",3);
				
				PlayerPrefs.SetFloat ("riflemax",35.0f);
				PlayerPrefs.SetFloat ("riflemin",5.0f);
				PlayerPrefs.SetInt ("bulletspeed",700);
				PlayerPrefs.SetInt ("name",7);
				
				PlayerPrefs.SetInt ("changemusic", 0);
				
				Application.LoadLevel ("pre3");
				
			}
			else
				
			{
				Application.LoadLevel("store");
			}
		} 
		else 
		{
			lasttxt.SetActive (true);
			readytimer=true;
		}
	}

	/// <summary>
	/// Spends energy and saves settings like the other levels but loads no scene itself. It
	/// switches to an offer canvas, and yes(), no() or the ad callback later loads "pre4" from the
	/// saved levelplay.
	/// </summary>
	public void level4()
	{
		if (PlayerPrefs.GetInt ("levelunlock", 1) >= 4) 
		{
			if (PlayerPrefs.GetInt ("energy", 0) > 0 || PlayerPrefs.GetInt ("noenergy", 0) == 1) 
			{
				
				if (PlayerPrefs.GetInt ("energy", 0) == 6) 
				{
					PlayerPrefs.SetString ("time1", System.DateTime.Now.ToBinary().ToString ());
				} 
				
				PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt ("energy", 0) - 1);
				
				
				AudioSource.PlayClipAtPoint (click, transform.position);
				
				var dict = new Dictionary<string, object>();
				
				dict.Add("level4", true);
				
				UnityAnalytics.CustomEvent("level", dict);
				
				PlayerPrefs.SetString ("area", "area1");

				PlayerPrefs.SetInt ("energycount", 3);

				PlayerPrefs.SetInt ("score2beat",300);
				PlayerPrefs.SetInt ("bulletnum",3);
				PlayerPrefs.SetInt ("bullet2Shoot",2);
				PlayerPrefs.SetInt ("levelplay",4);
				
				PlayerPrefs.SetFloat ("riflemax",35.0f);
				PlayerPrefs.SetFloat ("riflemin",5.0f);
				PlayerPrefs.SetInt ("bulletspeed",700);
				PlayerPrefs.SetInt ("name",7);

				// With no aid saved (aid < 1), the aid offer is shown and whatReward is 2.
				// Otherwise the bullet offer is shown and whatReward is 1.
				if(PlayerPrefs.GetInt("aid",0)<1)
				{
					whatReward=2;
					maincan.SetActive(false);
					aidcan.SetActive(true);
				}
				else
				{
					whatReward=1;
					maincan.SetActive(false);
					bulletcan.SetActive(true);
				}


				

				
			}
			else
				
			{
				Application.LoadLevel("store");
			}
		} 
		else 
		{
			lasttxt.SetActive (true);
			readytimer=true;
		}
	}

	/// <summary>
	/// Level 5 always shows the bullet offer, without checking the aid count.
	/// </summary>
	public void level5()
	{
		if (PlayerPrefs.GetInt ("levelunlock", 1) >= 5) 
		{
			if (PlayerPrefs.GetInt ("energy", 0) > 0 || PlayerPrefs.GetInt ("noenergy", 0) == 1) 
			{
				
				if (PlayerPrefs.GetInt ("energy", 0) == 6) 
				{
					PlayerPrefs.SetString ("time1", System.DateTime.Now.ToBinary().ToString ());
				} 
				
				PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt ("energy", 0) - 1);
				
				
				AudioSource.PlayClipAtPoint (click, transform.position);
				
				var dict = new Dictionary<string, object>();
				
				dict.Add("level5", true);
				
				UnityAnalytics.CustomEvent("level", dict);
				
				PlayerPrefs.SetString ("area", "area1");
				PlayerPrefs.SetInt ("energycount", 3);

				PlayerPrefs.SetInt ("score2beat",300);
				PlayerPrefs.SetInt ("bulletnum",3);
				PlayerPrefs.SetInt ("bullet2Shoot",2);
				PlayerPrefs.SetInt ("levelplay",5);
				
				PlayerPrefs.SetFloat ("riflemax",40.0f);
				PlayerPrefs.SetFloat ("riflemin",5.0f);
				PlayerPrefs.SetInt ("bulletspeed",700);
				PlayerPrefs.SetInt ("name",6);


				// whatReward is set before bulletcan is shown, so a finished ad grants 2 bullets.
				whatReward=1;
				maincan.SetActive(false);
				bulletcan.SetActive(true);

				
			}
			else
				
			{
				Application.LoadLevel("store");
			}
		} else {
			lasttxt.SetActive (true);
			readytimer=true;
		}
	}

	/// <summary>
	/// Same offer choice as level 4: aid when none is saved, otherwise bullets.
	/// </summary>
	public void level6()
	{
		if (PlayerPrefs.GetInt ("levelunlock", 1) >= 6) 
		{
			if (PlayerPrefs.GetInt ("energy", 0) > 0 || PlayerPrefs.GetInt ("noenergy", 0) == 1) 
			{
				
				if (PlayerPrefs.GetInt ("energy", 0) == 6) 
				{
					PlayerPrefs.SetString ("time1", System.DateTime.Now.ToBinary().ToString ());
				} 
				
				PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt ("energy", 0) - 1);
				
				
				AudioSource.PlayClipAtPoint (click, transform.position);
				
				var dict = new Dictionary<string, object>();
				
				dict.Add("level6", true);
				
				UnityAnalytics.CustomEvent("level", dict);
				
				PlayerPrefs.SetString ("area", "area1");

				PlayerPrefs.SetInt ("energycount", 3);

				PlayerPrefs.SetInt ("score2beat",400);
				PlayerPrefs.SetInt ("bulletnum",4);
				PlayerPrefs.SetInt ("bullet2Shoot",3);
				PlayerPrefs.SetInt ("levelplay",6);
				
				PlayerPrefs.SetFloat ("riflemax",50.0f);
				PlayerPrefs.SetFloat ("riflemin",4.0f);
				PlayerPrefs.SetInt ("bulletspeed",700);
				PlayerPrefs.SetInt ("name",6);


				if(PlayerPrefs.GetInt("aid",0)<1)
				{
					whatReward=2;
					maincan.SetActive(false);
					aidcan.SetActive(true);
				}
				else
				{
					whatReward=1;
					maincan.SetActive(false);
					bulletcan.SetActive(true);
				}


				

				
			}
			else
				
			{
				Application.LoadLevel("store");
			}
		} 
		else
		{
			lasttxt.SetActive (true);
			readytimer=true;
		}
	}
	/// <summary>
	/// Like level 5, this always offers bullets.
	/// </summary>
	public void level7()
	{
		if (PlayerPrefs.GetInt ("levelunlock", 1) >= 7) 
		{
			if (PlayerPrefs.GetInt ("energy", 0) > 0 || PlayerPrefs.GetInt ("noenergy", 0) == 1) 
			{
				
				if (PlayerPrefs.GetInt ("energy", 0) == 6) 
				{
					PlayerPrefs.SetString ("time1", System.DateTime.Now.ToBinary().ToString ());
				} 
				
				PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt ("energy", 0) - 1);
				
				
				AudioSource.PlayClipAtPoint (click, transform.position);
				
				var dict = new Dictionary<string, object>();
				
				dict.Add("level7", true);
				
				UnityAnalytics.CustomEvent("level", dict);
				
				PlayerPrefs.SetString ("area", "area1");
				PlayerPrefs.SetInt ("energycount", 3);

				PlayerPrefs.SetInt ("score2beat",600);
				PlayerPrefs.SetInt ("bulletnum",4);
				PlayerPrefs.SetInt ("bullet2Shoot",3);
				PlayerPrefs.SetInt ("levelplay",7);
				
				PlayerPrefs.SetFloat ("riflemax",45.0f);
				PlayerPrefs.SetFloat ("riflemin",4.0f);
				PlayerPrefs.SetInt ("bulletspeed",700);
				PlayerPrefs.SetInt ("name",8);


				whatReward=1;
				maincan.SetActive(false);
				bulletcan.SetActive(true);
				
				
				
				
				
				
			}
			else
				
			{
				Application.LoadLevel("store");
			}
		} 
		else
			
		{
			lasttxt.SetActive (true);
			readytimer=true;
		}
	}
	/// <summary>
	/// Uses the aid-or-bullets choice like levels 4, 6 and 11.
	/// </summary>
	public void level8()
	{
		if (PlayerPrefs.GetInt ("levelunlock", 1) >= 8) 
		{
			if (PlayerPrefs.GetInt ("energy", 0) > 0 || PlayerPrefs.GetInt ("noenergy", 0) == 1) 
			{
				
				if (PlayerPrefs.GetInt ("energy", 0) == 6) 
				{
					PlayerPrefs.SetString ("time1", System.DateTime.Now.ToBinary().ToString ());
				} 
				
				PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt ("energy", 0) - 1);
				
				
				AudioSource.PlayClipAtPoint (click, transform.position);
				
				var dict = new Dictionary<string, object>();
				
				dict.Add("level8", true);
				
				UnityAnalytics.CustomEvent("level", dict);
				
				PlayerPrefs.SetString ("area", "area1");

				PlayerPrefs.SetInt ("energycount", 3);

				PlayerPrefs.SetInt ("score2beat",400);
				PlayerPrefs.SetInt ("bulletnum",4);
				PlayerPrefs.SetInt ("bullet2Shoot",3);
				PlayerPrefs.SetInt ("levelplay",8);
				
				PlayerPrefs.SetFloat ("riflemax",45.0f);
				// From level 8 on, riflemin is stored as a negative value; levels 9, 10 and 12 use
				// -20.
				PlayerPrefs.SetFloat ("riflemin",-10.0f);
				PlayerPrefs.SetInt ("bulletspeed",700);
				PlayerPrefs.SetInt ("name",7);

				if(PlayerPrefs.GetInt("aid",0)<1)
				{
					whatReward=2;
					maincan.SetActive(false);
					aidcan.SetActive(true);
				}
				else
				{
					whatReward=1;
					maincan.SetActive(false);
					bulletcan.SetActive(true);
				}


			}
			else
				
			{
				Application.LoadLevel("store");
			}
		} 
		else 
		{
			lasttxt.SetActive (true);
			readytimer=true;
		}
	}
	/// <summary>
	/// Uses the bullet-only offer, like levels 5, 7, 10 and 12.
	/// </summary>
	public void level9()
	{
		if (PlayerPrefs.GetInt ("levelunlock", 1) >= 9) 
		{
			if (PlayerPrefs.GetInt ("energy", 0) > 0 || PlayerPrefs.GetInt ("noenergy", 0) == 1) 
			{
				
				if (PlayerPrefs.GetInt ("energy", 0) == 6) 
				{
					PlayerPrefs.SetString ("time1", System.DateTime.Now.ToBinary().ToString ());
				} 
				
				PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt ("energy", 0) - 1);
				
				
				AudioSource.PlayClipAtPoint (click, transform.position);
				
				var dict = new Dictionary<string, object>();
				
				dict.Add("level9", true);
				
				UnityAnalytics.CustomEvent("level", dict);
				
				PlayerPrefs.SetString ("area", "area1");

				PlayerPrefs.SetInt ("energycount", 3);

				PlayerPrefs.SetInt ("score2beat",400);
				PlayerPrefs.SetInt ("bulletnum",4);
				PlayerPrefs.SetInt ("bullet2Shoot",3);
				PlayerPrefs.SetInt ("levelplay",9);
				
				PlayerPrefs.SetFloat ("riflemax",26.0f);
				PlayerPrefs.SetFloat ("riflemin",-20.0f);
				PlayerPrefs.SetInt ("bulletspeed",700);
				PlayerPrefs.SetInt ("name",7);


				whatReward=1;
				maincan.SetActive(false);
				bulletcan.SetActive(true);
				
				
				
				
				
				
			}
			else
				
			{
				Application.LoadLevel("store");
			}
		} 
		else 
		{
			lasttxt.SetActive (true);
			readytimer=true;
		}
	}
	public void level10()
	{
		if (PlayerPrefs.GetInt ("levelunlock", 1) >= 10) 
		{
			if (PlayerPrefs.GetInt ("energy", 0) > 0 || PlayerPrefs.GetInt ("noenergy", 0) == 1) 
			{
				
				if (PlayerPrefs.GetInt ("energy", 0) == 6) 
				{
					PlayerPrefs.SetString ("time1", System.DateTime.Now.ToBinary().ToString ());
				} 
				
				PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt ("energy", 0) - 1);
				
				
				AudioSource.PlayClipAtPoint (click, transform.position);
				
				var dict = new Dictionary<string, object>();
				
				dict.Add("level10", true);
				
				UnityAnalytics.CustomEvent("level", dict);
				
				PlayerPrefs.SetString ("area", "area1");

				PlayerPrefs.SetInt ("energycount", 3);

				PlayerPrefs.SetInt ("score2beat",400);
				PlayerPrefs.SetInt ("bulletnum",4);
				PlayerPrefs.SetInt ("bullet2Shoot",3);
				PlayerPrefs.SetInt ("levelplay",10);
				
				PlayerPrefs.SetFloat ("riflemax",40.0f);
				PlayerPrefs.SetFloat ("riflemin",-20.0f);
				PlayerPrefs.SetInt ("bulletspeed",700);
				PlayerPrefs.SetInt ("name",6);


				whatReward=1;
				maincan.SetActive(false);
				bulletcan.SetActive(true);
				
				
				
				
				
				
			}
			else
				
			{
				Application.LoadLevel("store");
			}
		} 
		else 
		{
			lasttxt.SetActive (true);
			readytimer=true;
		}
	}
	/// <summary>
	/// Uses the aid-or-bullets choice; bullets 5 and bullet2Shoot 4 here match level 12.
	/// </summary>
	public void level11()
	{
		if (PlayerPrefs.GetInt ("levelunlock", 1) >= 11) 
		{
			if (PlayerPrefs.GetInt ("energy", 0) > 0 || PlayerPrefs.GetInt ("noenergy", 0) == 1) 
			{
				
				if (PlayerPrefs.GetInt ("energy", 0) == 6) 
				{
					PlayerPrefs.SetString ("time1", System.DateTime.Now.ToBinary().ToString ());
				} 
				
				PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt ("energy", 0) - 1);
				
				
				AudioSource.PlayClipAtPoint (click, transform.position);
				
				var dict = new Dictionary<string, object>();
				
				dict.Add("level11", true);
				
				UnityAnalytics.CustomEvent("level", dict);
				
				PlayerPrefs.SetString ("area", "area1");

				PlayerPrefs.SetInt ("energycount", 3);

				PlayerPrefs.SetInt ("score2beat",500);
				PlayerPrefs.SetInt ("bulletnum",5);
				PlayerPrefs.SetInt ("bullet2Shoot",4);
				PlayerPrefs.SetInt ("levelplay",11);
				
				PlayerPrefs.SetFloat ("riflemax",30.0f);
				PlayerPrefs.SetFloat ("riflemin",-10.0f);
				PlayerPrefs.SetInt ("bulletspeed",700);
				PlayerPrefs.SetInt ("name",6);


				if(PlayerPrefs.GetInt("aid",0)<1)
				{
					whatReward=2;
					maincan.SetActive(false);
					aidcan.SetActive(true);
				}
				else
				{
					whatReward=1;
					maincan.SetActive(false);
					bulletcan.SetActive(true);
				}


				
				
				
				
				
			}
			else
				
			{
				Application.LoadLevel("store");
			}
		} 
		else 
		{
			lasttxt.SetActive (true);
			readytimer=true;
		}
	}

	
	/// <summary>
	/// Needs levelunlock ≥ 12 and uses the bullet-only offer.
	/// </summary>
	public void level12()
	{
		if (PlayerPrefs.GetInt ("levelunlock", 1) >= 12) 
		{
			if (PlayerPrefs.GetInt ("energy", 0) > 0 || PlayerPrefs.GetInt ("noenergy", 0) == 1) 
			{
				
				if (PlayerPrefs.GetInt ("energy", 0) == 6) 
				{
					PlayerPrefs.SetString ("time1", System.DateTime.Now.ToBinary().ToString ());
				} 
				
				PlayerPrefs.SetInt ("energy", PlayerPrefs.GetInt ("energy", 0) - 1);
				
				
				AudioSource.PlayClipAtPoint (click, transform.position);
				
				var dict = new Dictionary<string, object>();
				
				dict.Add("level12", true);
				
				UnityAnalytics.CustomEvent("level", dict);
				
				PlayerPrefs.SetString ("area", "area1");

				PlayerPrefs.SetInt ("energycount", 3);

				PlayerPrefs.SetInt ("score2beat",500);
				PlayerPrefs.SetInt ("bulletnum",5);
				PlayerPrefs.SetInt ("bullet2Shoot",4);
				PlayerPrefs.SetInt ("levelplay",12);
				
				PlayerPrefs.SetFloat ("riflemax",40.0f);
				PlayerPrefs.SetFloat ("riflemin",-20.0f);
				PlayerPrefs.SetInt ("bulletspeed",700);
				PlayerPrefs.SetInt ("name",7);


				whatReward=1;
				maincan.SetActive(false);
				bulletcan.SetActive(true);
				
				
				
				
				
				
			}
			else
				
			{
				Application.LoadLevel("store");
			}
		} 
		else
			
		{
			lasttxt.SetActive (true);
			readytimer=true;
		}
	}



	/// <summary>
	/// Seconds left before lasttxt hides. It is only counted down while readytimer is true and is
	/// put back to 3 when the message hides.
	/// </summary>
	float timer = 3;

	// Update is called once per frame
	void Update () 
	{

		// Each frame subtracts Time.deltaTime until timer is at or below 0. The hide and reset
		// happen on the first frame after that, so at 60 fps the message stays about 180 frames.
		if (readytimer == true) 
		{
						if (timer <= 0) 
				{
						timer = 3;
						lasttxt.SetActive(false);
						readytimer=false;
				}
				else
				{
				timer -= Time.deltaTime * 1;
				}
				}


		}
}
