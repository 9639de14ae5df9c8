using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Cloud.Analytics;
using System.Collections.Generic;

public class area3 : MonoBehaviour {
	public string UnityAppID = "YOUR_UNITY_ADS_GAME_ID";
	bool readytimer = false;
	public GameObject lasttxt;
	public AudioClip click;
		
	public GameObject level25star1;
	public GameObject level25star2;
	public GameObject level25star3;

	public GameObject level26star1;
	public GameObject level26star2;
	public GameObject level26star3;

	public GameObject level27star1;
	public GameObject level27star2;
	public GameObject level27star3;

	public GameObject level28star1;
	public GameObject level28star2;
	public GameObject level28star3;

	public GameObject level29star1;
	public GameObject level29star2;
	public GameObject level29star3;

	public GameObject level30star1;
	public GameObject level30star2;
	public GameObject level30star3;

	public GameObject level31star1;
	public GameObject level31star2;
	public GameObject level31star3;

	public GameObject level32star1;
	public GameObject level32star2;
	public GameObject level32star3;

	public GameObject level33star1;
	public GameObject level33star2;
	public GameObject level33star3;

	public GameObject level34star1;
	public GameObject level34star2;
	public GameObject level34star3;

	public GameObject level35star1;
	public GameObject level35star2;
	public GameObject level35star3;

	public GameObject level36star1;
	public GameObject level36star2;
	public GameObject level36star3;

	public GameObject maincan;
	public GameObject bulletcan;
	public GameObject aidcan;

	/// <summary>
	/// 1 means the bullet reward and 2 means the first-aid reward. It is read only by the ad
	/// callback.
	/// </summary>
	int whatReward=1;
	/// <summary>
	/// Seconds the lock message stays visible. It is reset to 3 each time the message hides.
	/// </summary>
	float timer = 3f;

	/// <summary>
	/// Stars are drawn first, so they are set even when ads are unsupported and the ad setup is
	/// skipped.
	/// </summary>
	void Start () {	
		levelsStars();
		// Initialize the Ads service:
		if(Advertisement.isSupported){
			// The game ID is the one set in the inspector. Ads start in non-test mode, because
			// the second argument is false.
			Advertisement.allowPrecache = true;
			Advertisement.Initialize(UnityAppID,false);
		}
	}

	/// <summary>
	/// Shows each level's saved star count (0 to 3) by turning on that many star objects. Any other
	/// value, including a missing key read as 0, leaves all three hidden. The star objects are only
	/// activated here, so they must start inactive in the scene.
	/// </summary>
	void levelsStars(){


		if(PlayerPrefs.GetInt("level25star",0)== 1){
			level25star1.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level25star",0)== 2){
			level25star1.SetActive(true);
			level25star2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level25star",0)== 3){
			level25star1.SetActive(true);
			level25star2.SetActive(true);
			level25star3.SetActive(true);
		}


		if(PlayerPrefs.GetInt("level26star",0)== 1){
			level26star1.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level26star",0)== 2){
			level26star1.SetActive(true);
			level26star2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level26star",0)== 3){
			level26star1.SetActive(true);
			level26star2.SetActive(true);
			level26star3.SetActive(true);
		}



		if(PlayerPrefs.GetInt("level27star",0)== 1){
			level27star1.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level27star",0)== 2){
			level27star1.SetActive(true);
			level27star2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level27star",0)== 3){
			level27star1.SetActive(true);
			level27star2.SetActive(true);
			level27star3.SetActive(true);
		}


		if(PlayerPrefs.GetInt("level28star",0)== 1){
			level28star1.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level28star",0)== 2){
			level28star1.SetActive(true);
			level28star2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level28star",0)== 3){
			level28star1.SetActive(true);
			level28star2.SetActive(true);
			level28star3.SetActive(true);
		}


		if(PlayerPrefs.GetInt("level29star",0)== 1){
			level29star1.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level29star",0)== 2){
			level29star1.SetActive(true);
			level29star2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level29star",0)== 3){
			level29star1.SetActive(true);
			level29star2.SetActive(true);
			level29star3.SetActive(true);
		}



		if(PlayerPrefs.GetInt("level30star",0)== 1){
			level30star1.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level30star",0)== 2){
			level30star1.SetActive(true);
			level30star2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level30star",0)== 3){
			level30star1.SetActive(true);
			level30star2.SetActive(true);
			level30star3.SetActive(true);
		}



		if(PlayerPrefs.GetInt("level31star",0)== 1){
			level31star1.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level31star",0)== 2){
			level31star1.SetActive(true);
			level31star2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level31star",0)== 3){
			level31star1.SetActive(true);
			level31star2.SetActive(true);
			level31star3.SetActive(true);
		}


		if(PlayerPrefs.GetInt("level32star",0)== 1){
			level32star1.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level32star",0)== 2){
			level32star1.SetActive(true);
			level32star2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level32star",0)== 3){
			level32star1.SetActive(true);
			level32star2.SetActive(true);
			level32star3.SetActive(true);
		}


		if(PlayerPrefs.GetInt("level33star",0)== 1){
			level33star1.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level33star",0)== 2){
			level33star1.SetActive(true);
			level33star2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level33star",0)== 3){
			level33star1.SetActive(true);
			level33star2.SetActive(true);
			level33star3.SetActive(true);
		}


		if(PlayerPrefs.GetInt("level34star",0)== 1){
			level34star1.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level34star",0)== 2){
			level34star1.SetActive(true);
			level34star2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level34star",0)== 3){
			level34star1.SetActive(true);
			level34star2.SetActive(true);
			level34star3.SetActive(true);
		}


		
		if(PlayerPrefs.GetInt("level35star",0)== 1){
			level35star1.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level35star",0)== 2){
			level35star1.SetActive(true);
			level35star2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level35star",0)== 3){
			level35star1.SetActive(true);
			level35star2.SetActive(true);
			level35star3.SetActive(true);
		}


		
		if(PlayerPrefs.GetInt("level36star",0)== 1){
			level36star1.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level36star",0)== 2){
			level36star1.SetActive(true);
			level36star2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("level36star",0)== 3){
			level36star1.SetActive(true);
			level36star2.SetActive(true);
			level36star3.SetActive(true);
		}
	}

	/// <summary>
	/// The click is played with PlayClipAtPoint, so it has its own temporary source and can keep
	/// playing after this scene is unloaded.
	/// </summary>
	public void backbutton(){
		AudioSource.PlayClipAtPoint(click, transform.position);
		Application.LoadLevel("levels");
	}

	
	// Implement a function for acting on the value returned from the Show method:
	void AdCallbackhandler (ShowResult result) {
		// Finished, Skipped and Failed all load the preview scene "pre" plus the stored level
		// number, so "levelplay" 26 loads "pre26".
		switch(result){
		case ShowResult.Finished:
			//if it was a bullet choice he gets 2 more bullets
			if(whatReward==1){
				// A finished ad on the bullet offer adds 2 to the bullet count the level button
				// just stored, so a level set to 3 bullets starts with 5. The fallback of 1 is
				// used only when no count has been stored.
				PlayerPrefs.SetInt("bulletnum",PlayerPrefs.GetInt("bulletnum",1)+2);
			}
			//else he gets an aid
			if(whatReward==2){
				// A finished ad on the aid offer adds one first-aid kit to the saved total. No
				// level value is overwritten.
				PlayerPrefs.SetInt("aid",PlayerPrefs.GetInt("aid",0)+1);
			}
			// Uses the "levelplay" value written by the level button before the offer was shown.
			// Without that write, the fallback of 1 would load "pre1".
			Application.LoadLevel("pre" +PlayerPrefs.GetInt("levelplay",1).ToString());
			PlayerPrefs.SetInt("changemusic",0);
			break;
		case ShowResult.Skipped:
		case ShowResult.Failed:
			// A skipped or failed ad still starts the level, but grants no reward.
			Application.LoadLevel("pre" +PlayerPrefs.GetInt("levelplay",1).ToString());
			PlayerPrefs.SetInt("changemusic",0);
			break;
		}	
	}
	
	// Call the Unity Ads engine to invoke a video rewarded ad:
	public void ShowAd () {
		// The callback decides the reward from whatReward, so whatReward must be set before this
		// runs. Each level button sets it when it opens an offer panel.
		ShowOptions options = new ShowOptions();
		options.resultCallback = AdCallbackhandler;
		
		// When no video is ready, the player goes straight to the level with no reward and the
		// callback never runs.
		if(Advertisement.IsReady("rewardedVideoZone"))  Advertisement.Show("rewardedVideoZone",options);  
		else {
			Application.LoadLevel("pre" +PlayerPrefs.GetInt("levelplay",1).ToString());
			PlayerPrefs.SetInt("changemusic",0);
		}
	}

	//for reward choice in bullets
	public void yes(){
		// Both offer panels are hidden before the ad, so the offer cannot be chosen twice while
		// the ad is playing.
		AudioSource.PlayClipAtPoint(click, transform.position);
		bulletcan.SetActive(false);
		aidcan.SetActive(false);
		ShowAd();
	}

	//for reward refusal, the user continues the level without seeing an ad
	public void no(){
		AudioSource.PlayClipAtPoint(click, transform.position);
		// The "no" path writes "changemusic" as 0 before the load, like the ad paths, so the level
		// starts with the same music flag whether or not an ad was watched.
		PlayerPrefs.SetInt("changemusic",0);
		Application.LoadLevel("pre" +PlayerPrefs.GetInt("levelplay",1).ToString());
		
	}


	public void level25(){			
		//open levels if you have enrgy
		if (PlayerPrefs.GetInt("energy",0)>0 || PlayerPrefs.GetInt("noenergy",0)==1) {
			// A start stamp is saved only when energy is exactly 6, at the moment the first point
			// is spent from that amount. Later spends keep the first stamp. ToBinary keeps the
			// DateTime kind, so it can be restored with DateTime.FromBinary.
			if(PlayerPrefs.GetInt("energy",0)==6){
				PlayerPrefs.SetString("time1", DateTime.Now.ToBinary().ToString());
			}
			// Energy is spent here, before any scene loads, so backing out of the reward panel
			// afterwards does not refund it.
			PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy",0)-1);
			AudioSource.PlayClipAtPoint(click, transform.position);

			//send to the game when the users start the level
			UnityAnalytics.CustomEvent("level" ,(new Dictionary<string, object> {{"level25",true  
					}})); 


			// Every value below is read by the scenes that run the level. All of them must be
			// written before the scene load or the offer panel, because later reads go through
			// PlayerPrefs.
			PlayerPrefs.SetString("area","area3");
			PlayerPrefs.SetInt("energycount",3);
			PlayerPrefs.SetInt("score2beat",200);//score to win
			PlayerPrefs.SetInt("bulletnum",3);//number of bullets in the game
			PlayerPrefs.SetInt("bullet2Shoot",1);//bullet2shoot dones't count to user who score it
			PlayerPrefs.SetInt("levelplay",25);//to get data
			PlayerPrefs.SetFloat("riflemax",40);//to calculate planes speed
			PlayerPrefs.SetFloat("riflemin",-15);//to calculate planes speed
			PlayerPrefs.SetInt("bulletspeed",700);//bullets speed
			PlayerPrefs.SetInt("bulletback",0);//the position 0 means bullets will not back on its way
			// "name" is written twice with the same value 9; the second write has no further
			// effect.
			PlayerPrefs.SetInt("name",9);//to get last phrase to say
			PlayerPrefs.SetInt("changemusic",0);
			PlayerPrefs.SetInt("name",9);
			//go to preview then game
			Application.LoadLevel("cut3");		
		} else {
			// With no energy, the player is sent to the store instead of the level.
			Application.LoadLevel("store");
		}
	}

	public void level26(){
		// Levels from 26 up open only when "levelunlock" is at least their number. The fallback of
		// 1 keeps them locked on a fresh save. Level 25 has no such check, so it can always be
		// started when energy allows.
		if(PlayerPrefs.GetInt("levelunlock",1)>=26){
			
			//open levels if you have enrgy
			if (PlayerPrefs.GetInt("energy",0)>0 || PlayerPrefs.GetInt("noenergy",0)==1) {
				if(PlayerPrefs.GetInt("energy",0)==6){
					PlayerPrefs.SetString("time1", DateTime.Now.ToBinary().ToString());
				}
				PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy",0)-1);
				AudioSource.PlayClipAtPoint(click, transform.position);

				//send to the game when the users start the level
				UnityAnalytics.CustomEvent("level" ,(new Dictionary<string, object> {{"level26",true  
						}}));	


				PlayerPrefs.SetString("area","area3");
				PlayerPrefs.SetInt("energycount",3);
				PlayerPrefs.SetInt("score2beat",200);//score to win
				PlayerPrefs.SetInt("bulletnum",3);//number of bullets in the game
				PlayerPrefs.SetInt("bullet2Shoot",1);//bullet2shoot dones't count to user who score it
				PlayerPrefs.SetInt("levelplay",26);//to get data
				PlayerPrefs.SetFloat("riflemax",25);//to calculate planes speed
				PlayerPrefs.SetFloat("riflemin",-5);//to calculate planes speed
				PlayerPrefs.SetInt("bulletspeed",700);//bullets speed
				PlayerPrefs.SetInt("name",7);//to get last phrase to say
				//go to preview then game
								//if user not have aids so he will see aid choice
				if(PlayerPrefs.GetInt("aid",0)<1){
					whatReward=2;
					// The main panel is hidden and one offer panel is shown. yes() and no() then
					// decide whether an ad plays before "pre" plus the level number loads.
					maincan.SetActive(false);
					aidcan.SetActive(true);
				}
				//else he take bullet choice in reward
				else{
					whatReward=1;
					maincan.SetActive(false);
					bulletcan.SetActive(true);
				}

			} else {
				Application.LoadLevel("store");
			}
			
		}
		else{
			// A locked level shows the message, and Update hides it about 3 seconds later.
			lasttxt.SetActive(true);
			readytimer = true;
		}
	}

	public void level27(){
		if(PlayerPrefs.GetInt("levelunlock",1)>=27){
			
			//open levels if you have enrgy
			if (PlayerPrefs.GetInt("energy",0)>0 || PlayerPrefs.GetInt("noenergy",0)==1) {
				if(PlayerPrefs.GetInt("energy",0)==6){
					PlayerPrefs.SetString("time1", DateTime.Now.ToBinary().ToString());
				}
				PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy",0)-1);
				AudioSource.PlayClipAtPoint(click, transform.position);

				//send to the game when the users start the level
				UnityAnalytics.CustomEvent("level" ,(new Dictionary<string, object> {{"level27",true  
						}}));	


				PlayerPrefs.SetString("area","area3");
				PlayerPrefs.SetInt("energycount",3);
				PlayerPrefs.SetInt("score2beat",200);//score to win
				PlayerPrefs.SetInt("bulletnum",3);//number of bullets in the game
				PlayerPrefs.SetInt("bullet2Shoot",1);//bullet2shoot dones't count to user who score it
				PlayerPrefs.SetInt("levelplay",27);//to get data
				PlayerPrefs.SetFloat("riflemax",40);//to calculate planes speed
				PlayerPrefs.SetFloat("riflemin",0);//to calculate planes speed
				PlayerPrefs.SetInt("bulletspeed",700);//bullets speed
				PlayerPrefs.SetInt("name",8);//to get last phrase to say
				//go to preview then game

								//if user not have aids so he will see aid choice
				if(PlayerPrefs.GetInt("aid",0)<1){
					whatReward=2;
					maincan.SetActive(false);
					aidcan.SetActive(true);
				}
				//else he take bullet choice in reward
				else{
					whatReward=1;
					maincan.SetActive(false);
					bulletcan.SetActive(true);
				}


			} else {
				Application.LoadLevel("store");
			}
			
		}
		else{
			lasttxt.SetActive(true);
			readytimer = true;
		}
	}

	public void level28(){
		if(PlayerPrefs.GetInt("levelunlock",1)>=28){
			

			//open levels if you have enrgy
			if (PlayerPrefs.GetInt("energy",0)>0 || PlayerPrefs.GetInt("noenergy",0)==1) {
				if(PlayerPrefs.GetInt("energy",0)==6){
					PlayerPrefs.SetString("time1", DateTime.Now.ToBinary().ToString());
				}
				PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy",0)-1);
				AudioSource.PlayClipAtPoint(click, transform.position);

				//send to the game when the users start the level
				UnityAnalytics.CustomEvent("level" ,(new Dictionary<string, object> {{"level28",true  
						}}));	


				PlayerPrefs.SetString("area","area3");
				PlayerPrefs.SetInt("energycount",3);
				PlayerPrefs.SetInt("score2beat",800);//score to win
				PlayerPrefs.SetInt("bulletnum",4);//number of bullets in the game
				PlayerPrefs.SetInt("bullet2Shoot",3);//bullet2shoot dones't count to user who score it
				PlayerPrefs.SetInt("levelplay",28);//to get data
				PlayerPrefs.SetFloat("riflemax",35);//to calculate planes speed
				PlayerPrefs.SetFloat("riflemin",-10);//to calculate planes speed
				PlayerPrefs.SetInt("bulletspeed",700);//bullets speed
				PlayerPrefs.SetInt("name",8);//to get last phrase to say
				//go to preview then game

				//user has to take bullet choice in reward
				whatReward=1;
				maincan.SetActive(false); 
				bulletcan.SetActive(true);

			} else {
				Application.LoadLevel("store");
			}
			
		}
		else{
			lasttxt.SetActive(true);
			readytimer = true;
		}
	}

	public void level29(){
		if(PlayerPrefs.GetInt("levelunlock",1)>=29){
			

			//open levels if you have enrgy
			if (PlayerPrefs.GetInt("energy",0)>0 || PlayerPrefs.GetInt("noenergy",0)==1) {
				if(PlayerPrefs.GetInt("energy",0)==6){
					PlayerPrefs.SetString("time1", DateTime.Now.ToBinary().ToString());
				}
				PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy",0)-1);
				AudioSource.PlayClipAtPoint(click, transform.position);

				//send to the game when the users start the level
				UnityAnalytics.CustomEvent("level" ,(new Dictionary<string, object> {{"level29",true  
						}}));	


				PlayerPrefs.SetString("area","area3");
				PlayerPrefs.SetInt("energycount",3);
				PlayerPrefs.SetInt("score2beat",900);//score to win
				PlayerPrefs.SetInt("bulletnum",6);//number of bullets in the game
				PlayerPrefs.SetInt("bullet2Shoot",4);//bullet2shoot dones't count to user who score it
				PlayerPrefs.SetInt("levelplay",29);//to get data
				PlayerPrefs.SetFloat("riflemax",40);//to calculate planes speed
				PlayerPrefs.SetFloat("riflemin",-10);//to calculate planes speed
				PlayerPrefs.SetInt("bulletspeed",700);//bullets speed
				PlayerPrefs.SetInt("name",8);//to get last phrase to say
				//go to preview then game

				//user has to take bullet choice in reward
				whatReward=1;
				maincan.SetActive(false);
				bulletcan.SetActive(true);

			} else {
				Application.LoadLevel("store");
			}
			
		}
		else{
			lasttxt.SetActive(true);
			readytimer = true;
		}
	}

	public void level30(){
		if(PlayerPrefs.GetInt("levelunlock",1)>=30){
			
			//open levels if you have enrgy
			if (PlayerPrefs.GetInt("energy",0)>0 || PlayerPrefs.GetInt("noenergy",0)==1) {
				if(PlayerPrefs.GetInt("energy",0)==6){
					PlayerPrefs.SetString("time1", DateTime.Now.ToBinary().ToString());
				}
				PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy",0)-1);
				AudioSource.PlayClipAtPoint(click, transform.position);

				//send to the game when the users start the level
				UnityAnalytics.CustomEvent("level" ,(new Dictionary<string, object> {{"level30",true  
						}}));	
	

				PlayerPrefs.SetString("area","area3");
				PlayerPrefs.SetInt("energycount",3);
				PlayerPrefs.SetInt("score2beat",1900);//score to win
				PlayerPrefs.SetInt("bulletnum",1);//number of bullets in the game
				PlayerPrefs.SetInt("bullet2Shoot",1);//bullet2shoot dones't count to user who score it
				PlayerPrefs.SetInt("levelplay",30);//to get data
				// Here riflemax is below riflemin, unlike the other levels. Any reader of these
				// values gets that order as stored.
				PlayerPrefs.SetFloat("riflemax",-40);//to calculate planes speed
				PlayerPrefs.SetFloat("riflemin",40);//to calculate planes speed
				PlayerPrefs.SetInt("bulletspeed",700);//bullets speed
				PlayerPrefs.SetInt("name",7);//to get last phrase to say
				PlayerPrefs.SetInt("changemusic",0);
				//go to preview then game
				Application.LoadLevel("pre30");
			} else {
				Application.LoadLevel("store");
			}
			
		}
		else{
			lasttxt.SetActive(true);
			readytimer = true;
		}
	}

	public void level31(){
		if(PlayerPrefs.GetInt("levelunlock",1)>=31){
			

			//open levels if you have enrgy
			if (PlayerPrefs.GetInt("energy",0)>0 || PlayerPrefs.GetInt("noenergy",0)==1) {
				if(PlayerPrefs.GetInt("energy",0)==6){
					PlayerPrefs.SetString("time1", DateTime.Now.ToBinary().ToString());
				}
				PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy",0)-1);
				AudioSource.PlayClipAtPoint(click, transform.position);

				//send to the game when the users start the level
				UnityAnalytics.CustomEvent("level" ,(new Dictionary<string, object> {{"level31",true  
						}}));	


				PlayerPrefs.SetString("area","area3");
				PlayerPrefs.SetInt("energycount",3);
				PlayerPrefs.SetInt("score2beat",200);//score to win
				PlayerPrefs.SetInt("bulletnum",1);//number of bullets in the game
				PlayerPrefs.SetInt("bullet2Shoot",1);//bullet2shoot dones't count to user who score it
				PlayerPrefs.SetInt("levelplay",31);//to get data
				PlayerPrefs.SetFloat("riflemax",6);//to calculate planes speed
				PlayerPrefs.SetFloat("riflemin",-50);//to calculate planes speed
				// This level stores a slower bullet speed of 500, while most levels use 700.
				PlayerPrefs.SetInt("bulletspeed",500);//bullets speed
				PlayerPrefs.SetInt("name",7);//to get last phrase to say
				//go to preview then game

				//if user not have aids so he will see aid choice
				if(PlayerPrefs.GetInt("aid",0)<1){
					whatReward=2;
					maincan.SetActive(false);
					aidcan.SetActive(true);
				}
				//else he take bullet choice in reward
				else{
					whatReward=1;
					maincan.SetActive(false);
					bulletcan.SetActive(true);
				}

			} else {
				Application.LoadLevel("store");
			}
			
		}
		else{
			lasttxt.SetActive(true);
			readytimer = true;
		}
	}

	public void level32(){
		if(PlayerPrefs.GetInt("levelunlock",1)>=32){
			

			//open levels if you have enrgy
			if (PlayerPrefs.GetInt("energy",0)>0 || PlayerPrefs.GetInt("noenergy",0)==1) {
				if(PlayerPrefs.GetInt("energy",0)==6){
					PlayerPrefs.SetString("time1", DateTime.Now.ToBinary().ToString());
				}
				PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy",0)-1);
				AudioSource.PlayClipAtPoint(click, transform.position);

				//send to the game when the users start the level
				UnityAnalytics.CustomEvent("level" ,(new Dictionary<string, object> {{"level32",true  
						}}));	


				PlayerPrefs.SetString("area","area3");
				PlayerPrefs.SetInt("energycount",3);
				PlayerPrefs.SetInt("score2beat",200);//score to win
				PlayerPrefs.SetInt("bulletnum",1);//number of bullets in the game
				PlayerPrefs.SetInt("bullet2Shoot",1);//bullet2shoot dones't count to user who score it
				PlayerPrefs.SetInt("levelplay",32);//to get data
				PlayerPrefs.SetFloat("riflemax",20);//to calculate planes speed
				PlayerPrefs.SetFloat("riflemin",-40);//to calculate planes speed
				PlayerPrefs.SetInt("bulletspeed",700);//bullets speed
				PlayerPrefs.SetInt("name",7);//to get last phrase to say
				//go to preview then game

				//if user not have aids so he will see aid choice
				if(PlayerPrefs.GetInt("aid",0)<1){
					whatReward=2;
					maincan.SetActive(false);
					aidcan.SetActive(true);
				}
				//else he take bullet choice in reward
				else{
					whatReward=1;
					maincan.SetActive(false);
					bulletcan.SetActive(true);
				}
			} else {
				Application.LoadLevel("store");
			}
			
		}
		else{
			lasttxt.SetActive(true);
			readytimer = true;
		}
	}

	public void level33(){
		if(PlayerPrefs.GetInt("levelunlock",1)>=33){
			
			//open levels if you have enrgy
			if (PlayerPrefs.GetInt("energy",0)>0 || PlayerPrefs.GetInt("noenergy",0)==1) {
				if(PlayerPrefs.GetInt("energy",0)==6){
					PlayerPrefs.SetString("time1", DateTime.Now.ToBinary().ToString());
				}
				PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy",0)-1);
				AudioSource.PlayClipAtPoint(click, transform.position);

				//send to the game when the users start the level
				UnityAnalytics.CustomEvent("level" ,(new Dictionary<string, object> {{"level33",true  
						}}));	


				PlayerPrefs.SetString("area","area3");
				PlayerPrefs.SetInt("energycount",3);
				PlayerPrefs.SetInt("score2beat",1500);//score to win
				PlayerPrefs.SetInt("bulletnum",6);//number of bullets in the game
				PlayerPrefs.SetInt("bullet2Shoot",5);//bullet2shoot dones't count to user who score it
				PlayerPrefs.SetInt("levelplay",33);//to get data
				PlayerPrefs.SetFloat("riflemax",40);//to calculate planes speed
				PlayerPrefs.SetFloat("riflemin",-40);//to calculate planes speed
				PlayerPrefs.SetInt("bulletspeed",700);//bullets speed
				PlayerPrefs.SetInt("name",9);//to get last phrase to say

				//user has to take bullet choice in reward
				whatReward=1;
				maincan.SetActive(false);
				bulletcan.SetActive(true);
			} else {
				Application.LoadLevel("store");
			}
			
		}
		else{
			lasttxt.SetActive(true);
			readytimer = true;
		}
	}

	public void level34(){
		if(PlayerPrefs.GetInt("levelunlock",1)>=34){
			

			//open levels if you have enrgy
			if (PlayerPrefs.GetInt("energy",0)>0 || PlayerPrefs.GetInt("noenergy",0)==1) {
				if(PlayerPrefs.GetInt("energy",0)==6){
					PlayerPrefs.SetString("time1", DateTime.Now.ToBinary().ToString());
				}
				PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy",0)-1);
				AudioSource.PlayClipAtPoint(click, transform.position);

				//send to the game when the users start the level
				UnityAnalytics.CustomEvent("level" ,(new Dictionary<string, object> {{"level34",true  
						}}));	


				PlayerPrefs.SetString("area","area3");
				PlayerPrefs.SetInt("energycount",3);
				PlayerPrefs.SetInt("score2beat",1300);//score to win
				PlayerPrefs.SetInt("bulletnum",1);//number of bullets in the game
				PlayerPrefs.SetInt("bullet2Shoot",1);//bullet2shoot dones't count to user who score it
				PlayerPrefs.SetInt("levelplay",34);//to get data
				PlayerPrefs.SetFloat("riflemax",50);//to calculate planes speed
				PlayerPrefs.SetFloat("riflemin",-20);//to calculate planes speed
				PlayerPrefs.SetInt("bulletspeed",600);//bullets speed
				PlayerPrefs.SetInt("name",6);//to get last phrase to say
				//go to preview then game
				
				//if user not have aids so he will see aid choice
				if(PlayerPrefs.GetInt("aid",0)<1){
					whatReward=2;
					maincan.SetActive(false);
					aidcan.SetActive(true);
				}
				//else he take bullet choice in reward
				else{
					whatReward=1;
					maincan.SetActive(false);
					bulletcan.SetActive(true);
				}

			} else {
				Application.LoadLevel("store");
			}
			
		}
		else{
			lasttxt.SetActive(true);
			readytimer = true;
		}
	}

	public void level35(){
		if(PlayerPrefs.GetInt("levelunlock",1)>=35){
			

			//open levels if you have enrgy
			if (PlayerPrefs.GetInt("energy",0)>0 || PlayerPrefs.GetInt("noenergy",0)==1) {
				if(PlayerPrefs.GetInt("energy",0)==6){
					PlayerPrefs.SetString("time1", DateTime.Now.ToBinary().ToString());
				}
				PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy",0)-1);
				AudioSource.PlayClipAtPoint(click, transform.position);

				//send to the game when the users start the level
				UnityAnalytics.CustomEvent("level" ,(new Dictionary<string, object> {{"level35",true  
						}}));	

				PlayerPrefs.SetString("area","area3");
				PlayerPrefs.SetInt("energycount",3);
				PlayerPrefs.SetInt("score2beat",200);//score to win
				PlayerPrefs.SetInt("bulletnum",4);//number of bullets in the game
				PlayerPrefs.SetInt("bullet2Shoot",2);//bullet2shoot dones't count to user who score it
				PlayerPrefs.SetInt("levelplay",35);//to get data
				PlayerPrefs.SetFloat("riflemax",45);//to calculate planes speed
				PlayerPrefs.SetFloat("riflemin",-20);//to calculate planes speed
				PlayerPrefs.SetInt("bulletspeed",700);//bullets speed
				PlayerPrefs.SetInt("name",7);//to get last phrase to say
				//go to preview then game

				//if user not have aids so he will see aid choice
				if(PlayerPrefs.GetInt("aid",0)<1){
					whatReward=2;
					maincan.SetActive(false);
					aidcan.SetActive(true);
				}
				//else he take bullet choice in reward
				else{
					whatReward=1;
					maincan.SetActive(false);
					bulletcan.SetActive(true);
				}

			} else {
				Application.LoadLevel("store");
			}
			
		}
		else{
			lasttxt.SetActive(true);
			readytimer = true;
		}
	}

	public void level36(){
		if(PlayerPrefs.GetInt("levelunlock",1)>=36){
			
			//open levels if you have enrgy
			if (PlayerPrefs.GetInt("energy",0)>0 || PlayerPrefs.GetInt("noenergy",0)==1) {
				if(PlayerPrefs.GetInt("energy",0)==6){
					PlayerPrefs.SetString("time1", DateTime.Now.ToBinary().ToString());
				}
				PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy",0)-1);
				AudioSource.PlayClipAtPoint(click, transform.position);

				//send to the game when the users start the level
				UnityAnalytics.CustomEvent("level" ,(new Dictionary<string, object> {{"level36",true  
						}}));	


				PlayerPrefs.SetString("area","area3");
				PlayerPrefs.SetInt("energycount",3);
				PlayerPrefs.SetInt("score2beat",2600);//score to win
				PlayerPrefs.SetInt("bulletnum",5);//number of bullets in the game
				PlayerPrefs.SetInt("bullet2Shoot",4);//bullet2shoot dones't count to user who score it
				PlayerPrefs.SetInt("levelplay",36);//to get data
				PlayerPrefs.SetFloat("riflemax",40);//to calculate planes speed
				PlayerPrefs.SetFloat("riflemin",-20);//to calculate planes speed
				PlayerPrefs.SetInt("bulletspeed",700);//bullets speed
				PlayerPrefs.SetInt("name",6);//to get last phrase to say
				//go to preview then game

				//if user not have aids so he will see aid choice
				if(PlayerPrefs.GetInt("aid",0)<1){
					whatReward=2;
					maincan.SetActive(false);
					aidcan.SetActive(true);
				}
				//else he take bullet choice in reward
				else{
					whatReward=1;
					maincan.SetActive(false);
					bulletcan.SetActive(true);
				}

			} else {
				Application.LoadLevel("store");
			}
			
		}
		else{
			lasttxt.SetActive(true);
			readytimer = true;
		}
	}

	// Update is called once per frame
	void Update () {
		// The timer counts down only while the lock message is showing. At or below zero it resets
		// to 3 for the next time and hides the message. A second locked tap while the message is
		// up does not restart the countdown.
		if (readytimer == true){
			if(timer <= 0){
				timer = 3f;
				lasttxt.SetActive(false);
				readytimer = false;
			} else {	
				// The countdown is measured in frame time, so 3 means about 3 seconds at any frame
				// rate.
				timer -= Time.deltaTime * 1;	
			}
		}	
	}
}
