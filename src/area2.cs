/*
 * Drives a level-select screen for levels 13 to 24. On start it lights up each level's earned
 * stars from PlayerPrefs and initializes Unity Ads when they are supported. Each level button
 * checks the saved unlock level and energy, spends one energy, and writes that level's settings
 * into PlayerPrefs, which carry them to the scenes loaded next. Level 13 goes straight to cut2;
 * the others usually swap the main canvas for an offer canvas. From there, yes runs a rewarded
 * video whose callback grants bullets or an aid item according to whatReward before loading the
 * level's "pre" scene, while no loads that scene at once. A locked level shows lasttxt, and Update
 * hides it again after a three-second countdown.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Advertisements;

public class area2 : MonoBehaviour {
/// <summary>
/// Game ID passed to Advertisement.Initialize in Start; being public, a value set in the Inspector
/// takes the place of this default.
/// </summary>
public string UnityAppID = "YOUR_UNITY_ADS_GAME_ID";
/// <summary>
/// readytimer and timer form a one-shot countdown: a locked-level press sets readytimer, Update
/// subtracts frame time from timer, and on reaching zero it resets timer to 3 and hides lasttxt.
/// </summary>
bool readytimer=false;
float timer=3;
public GameObject lasttxt;
public AudioClip click;
/// <summary>
/// Chooses what AdCallbackhandler grants on a finished ad: 1 adds two bullets, 2 adds one aid, any
/// other value grants nothing. Level methods set it before showing an offer canvas; it starts at 1,
/// so a finished ad before any level press rewards bullets.
/// </summary>
int whatReward=1;
/// <summary>
/// Three star objects per level; levelsStars turns on as many of them as the matching levelNstar
/// PlayerPrefs value says.
/// </summary>
public GameObject level13star1;public GameObject level13star2;public GameObject level13star3;
public GameObject level14star1;public GameObject level14star2;public GameObject level14star3;
public GameObject level15star1;public GameObject level15star2;public GameObject level15star3;
public GameObject level16star1;public GameObject level16star2;public GameObject level16star3;
public GameObject level17star1;public GameObject level17star2;public GameObject level17star3;
public GameObject level18star1;public GameObject level18star2;public GameObject level18star3;
public GameObject level19star1;public GameObject level19star2;public GameObject level19star3;
public GameObject level20star1;public GameObject level20star2;public GameObject level20star3;
public GameObject level21star1;public GameObject level21star2;public GameObject level21star3;
public GameObject level22star1;public GameObject level22star2;public GameObject level22star3;
public GameObject level23star1;public GameObject level23star2;public GameObject level23star3;
public GameObject level24star1;public GameObject level24star2;public GameObject level24star3;
/// <summary>
/// maincan is hidden whenever an offer is shown; bulletcan and aidcan are the two offer canvases,
/// and yes hides both before the ad runs.
/// </summary>
public GameObject maincan;
public GameObject bulletcan;
public GameObject aidcan;
void Start () {
levelsStars();

  if (Advertisement.isSupported) {
            Advertisement.allowPrecache = true;
            // The false argument turns test mode off.
            Advertisement.Initialize(UnityAppID, false);
        }
}
	

/// <summary>
/// Reads each levelNstar count and turns on that many star objects for levels 13 to 24. For
/// example, a stored 2 matches only the second test and activates star1 and star2. Values other
/// than 1, 2 or 3, including the default 0 for a level never scored, activate nothing. Nothing is
/// switched off here, so stars not activated keep whatever state the scene gave them.
/// </summary>
void levelsStars(){
if(PlayerPrefs.GetInt("level13star",0)==1){level13star1.SetActive(true);}
if(PlayerPrefs.GetInt("level13star",0)==2){
level13star1.SetActive(true);
level13star2.SetActive(true);}
if(PlayerPrefs.GetInt("level13star",0)==3){
level13star1.SetActive(true);
level13star2.SetActive(true);
level13star3.SetActive(true);}

if(PlayerPrefs.GetInt("level14star",0)==1){level14star1.SetActive(true);}
if(PlayerPrefs.GetInt("level14star",0)==2){
level14star1.SetActive(true);
level14star2.SetActive(true);}
if(PlayerPrefs.GetInt("level14star",0)==3){
level14star1.SetActive(true);
level14star2.SetActive(true);
level14star3.SetActive(true);}

if(PlayerPrefs.GetInt("level15star",0)==1){level15star1.SetActive(true);}
if(PlayerPrefs.GetInt("level15star",0)==2){
level15star1.SetActive(true);
level15star2.SetActive(true);}
if(PlayerPrefs.GetInt("level15star",0)==3){
level15star1.SetActive(true);
level15star2.SetActive(true);
level15star3.SetActive(true);}

if(PlayerPrefs.GetInt("level16star",0)==1){level16star1.SetActive(true);}
if(PlayerPrefs.GetInt("level16star",0)==2){
level16star1.SetActive(true);
level16star2.SetActive(true);}
if(PlayerPrefs.GetInt("level16star",0)==3){
level16star1.SetActive(true);
level16star2.SetActive(true);
level16star3.SetActive(true);}

if(PlayerPrefs.GetInt("level17star",0)==1){level17star1.SetActive(true);}
if(PlayerPrefs.GetInt("level17star",0)==2){
level17star1.SetActive(true);
level17star2.SetActive(true);}
if(PlayerPrefs.GetInt("level17star",0)==3){
level17star1.SetActive(true);
level17star2.SetActive(true);
level17star3.SetActive(true);}

if(PlayerPrefs.GetInt("level18star",0)==1){level18star1.SetActive(true);}
if(PlayerPrefs.GetInt("level18star",0)==2){
level18star1.SetActive(true);
level18star2.SetActive(true);}
if(PlayerPrefs.GetInt("level18star",0)==3){
level18star1.SetActive(true);
level18star2.SetActive(true);
level18star3.SetActive(true);}

if(PlayerPrefs.GetInt("level19star",0)==1){level19star1.SetActive(true);}
if(PlayerPrefs.GetInt("level19star",0)==2){
level19star1.SetActive(true);
level19star2.SetActive(true);}
if(PlayerPrefs.GetInt("level19star",0)==3){
level19star1.SetActive(true);
level19star2.SetActive(true);
level19star3.SetActive(true);}

if(PlayerPrefs.GetInt("level20star",0)==1){level20star1.SetActive(true);}
if(PlayerPrefs.GetInt("level20star",0)==2){
level20star1.SetActive(true);
level20star2.SetActive(true);}
if(PlayerPrefs.GetInt("level20star",0)==3){
level20star1.SetActive(true);
level20star2.SetActive(true);
level20star3.SetActive(true);}

if(PlayerPrefs.GetInt("level21star",0)==1){level21star1.SetActive(true);}
if(PlayerPrefs.GetInt("level21star",0)==2){
level21star1.SetActive(true);
level21star2.SetActive(true);}
if(PlayerPrefs.GetInt("level21star",0)==3){
level21star1.SetActive(true);
level21star2.SetActive(true);
level21star3.SetActive(true);}

if(PlayerPrefs.GetInt("level22star",0)==1){level22star1.SetActive(true);}
if(PlayerPrefs.GetInt("level22star",0)==2){
level22star1.SetActive(true);
level22star2.SetActive(true);}
if(PlayerPrefs.GetInt("level22star",0)==3){
level22star1.SetActive(true);
level22star2.SetActive(true);
level22star3.SetActive(true);}

if(PlayerPrefs.GetInt("level23star",0)==1){level23star1.SetActive(true);}
if(PlayerPrefs.GetInt("level23star",0)==2){
level23star1.SetActive(true);
level23star2.SetActive(true);}
if(PlayerPrefs.GetInt("level23star",0)==3){
level23star1.SetActive(true);
level23star2.SetActive(true);
level23star3.SetActive(true);}

if(PlayerPrefs.GetInt("level24star",0)==1){level24star1.SetActive(true);}
if(PlayerPrefs.GetInt("level24star",0)==2){
level24star1.SetActive(true);
level24star2.SetActive(true);}
if(PlayerPrefs.GetInt("level24star",0)==3){
level24star1.SetActive(true);
level24star2.SetActive(true);
level24star3.SetActive(true);}
}

/// <summary>
/// Back-navigation handler: plays the click at this object's position, then loads the levels scene.
/// </summary>
public void backbutton(){
AudioSource.PlayClipAtPoint(click, transform.position);
Application.LoadLevel("levels");
}

/// <summary>
/// Builds ShowOptions with AdCallbackhandler as the result callback and plays the rewardedVideoZone
/// ad if it is ready. When it is not ready, no reward is granted and the level's pre scene loads at
/// once. That scene is named from the levelplay value saved by the level method, e.g. levelplay 14
/// loads pre14, and a missing value gives pre1.
/// </summary>
public void ShowAd(){
				var options = new ShowOptions { resultCallback = AdCallbackhandler };
				 if (Advertisement.IsReady("rewardedVideoZone"))
            {
                Advertisement.Show("rewardedVideoZone",options);
            }
           else {
PlayerPrefs.SetInt("changemusic",0);
Application.LoadLevel("pre" + PlayerPrefs.GetInt("levelplay",1).ToString());}
				}

			/// <summary>
			/// Runs when the ad ends. Finished grants the reward chosen by whatReward. For example,
			/// with whatReward 1 and the bulletnum of 4 saved by level14, bulletnum becomes 6; with
			/// whatReward 2 and aid 0, aid becomes 1. Each of the three handled results then resets
			/// changemusic and loads the pre scene for levelplay.
			/// </summary>
			void AdCallbackhandler(ShowResult result){
		switch (result)
		{case ShowResult.Finished:
            if (whatReward == 1) PlayerPrefs.SetInt("bulletnum", PlayerPrefs.GetInt("bulletnum",1)+2);
          if (whatReward == 2) PlayerPrefs.SetInt("aid", PlayerPrefs.GetInt("aid",0)+1);
PlayerPrefs.SetInt("changemusic",0);
Application.LoadLevel("pre" + PlayerPrefs.GetInt("levelplay",1).ToString());
break;
    
    // Skipped and Failed share one branch: the level still starts, only without the reward.
    case ShowResult.Skipped:
    case ShowResult.Failed:
PlayerPrefs.SetInt("changemusic",0);
Application.LoadLevel("pre" + PlayerPrefs.GetInt("levelplay",1).ToString());
    
    break;
		}
		}
/// <summary>
/// Accept handler for the offer: plays the click, hides both offer canvases, then hands over to
/// ShowAd. ShowAd loads the pre scene whether or not the ad is ready and whichever handled result
/// it returns.
/// </summary>
public void yes(){
AudioSource.PlayClipAtPoint(click, transform.position);
bulletcan.SetActive(false);
aidcan.SetActive(false);
ShowAd();

}

/// <summary>
/// Decline handler: skips the ad and the reward, resets changemusic and loads the pre scene for the
/// saved levelplay directly.
/// </summary>
public void no(){
AudioSource.PlayClipAtPoint(click, transform.position);
PlayerPrefs.SetInt("changemusic",0);
Application.LoadLevel("pre" + PlayerPrefs.GetInt("levelplay",1).ToString());
}
/// <summary>
/// Level 13 has no levelunlock check. Play is allowed when energy is above 0 or the noenergy flag
/// is 1; otherwise the store scene loads and nothing is saved. Unlike the later levels, it shows no
/// reward offer and loads cut2 right after saving its settings.
/// </summary>
public void level13(){if (PlayerPrefs.GetInt("energy", 0) > 0 || PlayerPrefs.GetInt("noenergy",0) == 1) {
// The current time is saved to time1 only when energy is exactly 6 before this spend. It is stored
// as DateTime.ToBinary text, which DateTime.FromBinary turns back into a DateTime.
if(PlayerPrefs.GetInt("energy",0)==6){PlayerPrefs.SetString("time1", System.DateTime.Now.ToBinary().ToString());}
// GetInt without a default reads a missing key as 0.
PlayerPrefs.SetInt("energy", PlayerPrefs.GetInt("energy")-1);
AudioSource.PlayClipAtPoint(click, transform.position);
// Analytics event named level, with a single key naming the level played.
UnityEngine.Cloud.Analytics.UnityAnalytics.CustomEvent("level", new Dictionary<string, object> {{ "level13",true},});
// The values written from here on are the hand-off to later scenes. area names this screen,
// levelplay is the number used to build the pre scene name, and the rest are per-level numbers
// read elsewhere.
PlayerPrefs.SetString("area", "area2");
PlayerPrefs.SetInt("energycount",3);
PlayerPrefs.SetInt("score2beat",200);
PlayerPrefs.SetInt("bulletnum",2);
PlayerPrefs.SetInt("bullet2Shoot",1);
PlayerPrefs.SetInt("levelplay",13);
PlayerPrefs.SetFloat("riflemax",25);
PlayerPrefs.SetFloat("riflemin",-13);
PlayerPrefs.SetInt("bulletspeed",700);
PlayerPrefs.SetInt("name",9);
// Level 13 resets changemusic itself, since it does not pass through yes, no or ShowAd, where the
// offer paths of the other levels reset it.
PlayerPrefs.SetInt("changemusic",0);
Application.LoadLevel("cut2");}
else{Application.LoadLevel("store");}
}

/// <summary>
/// Same flow as level13, but behind a levelunlock gate: a saved unlock value below 14 (default 1)
/// shows lasttxt and starts the hide countdown instead. On success it saves the settings and swaps
/// maincan for an offer canvas rather than loading a scene; the level then starts from yes or no.
/// </summary>
public void level14(){if (PlayerPrefs.GetInt("levelunlock", 1) >= 14) {
if (PlayerPrefs.GetInt("energy", 0) > 0 || PlayerPrefs.GetInt("noenergy",0) == 1) {
if(PlayerPrefs.GetInt("energy",0)==6){PlayerPrefs.SetString("time1", System.DateTime.Now.ToBinary().ToString());}
PlayerPrefs.SetInt("energy", PlayerPrefs.GetInt("energy")-1);
AudioSource.PlayClipAtPoint(click, transform.position);
UnityEngine.Cloud.Analytics.UnityAnalytics.CustomEvent("level", new Dictionary<string, object> {{ "level14",true},});
PlayerPrefs.SetString("area", "area2");
PlayerPrefs.SetInt("energycount",3);
PlayerPrefs.SetInt("score2beat",800);
// bulletnum is overwritten on every start, so bullets from an earlier ad reward do not carry over;
// a reward earned through this offer adds to this fresh 4.
PlayerPrefs.SetInt("bulletnum",4);
PlayerPrefs.SetInt("bullet2Shoot",3);
PlayerPrefs.SetInt("levelplay",14);
PlayerPrefs.SetFloat("riflemax",45);
PlayerPrefs.SetFloat("riflemin",-15);
PlayerPrefs.SetInt("bulletspeed",700);
PlayerPrefs.SetInt("name",8);
// Offers aid only when the player holds none. With aid 0, whatReward becomes 2 and aidcan shows;
// with aid 1 or more, whatReward becomes 1 and the bullet offer appears instead.
if (PlayerPrefs.GetInt("aid",0) < 1){
whatReward=2;
maincan.SetActive(false);
aidcan.SetActive(true);
}
else{
whatReward=1;
maincan.SetActive(false);
bulletcan.SetActive(true);
}
}
else{Application.LoadLevel("store");}
}
else{lasttxt.SetActive(true);
// Starts Update's countdown. If it is already running, timer is not reset, so a second locked
// press hides the text when the first countdown ends.
readytimer=true;}}

/// <summary>
/// Always offers bullets, whatever the aid count; levels 16, 17, 20, 22 and 23 follow this same
/// pattern with their own settings.
/// </summary>
public void level15(){if (PlayerPrefs.GetInt("levelunlock", 1) >= 15) {
if (PlayerPrefs.GetInt("energy", 0) > 0 || PlayerPrefs.GetInt("noenergy",0) == 1) {
if(PlayerPrefs.GetInt("energy",0)==6){PlayerPrefs.SetString("time1", System.DateTime.Now.ToBinary().ToString());}
PlayerPrefs.SetInt("energy", PlayerPrefs.GetInt("energy")-1);
AudioSource.PlayClipAtPoint(click, transform.position);
UnityEngine.Cloud.Analytics.UnityAnalytics.CustomEvent("level", new Dictionary<string, object> {{ "level15",true},});
PlayerPrefs.SetString("area", "area2");
PlayerPrefs.SetInt("energycount",3);
PlayerPrefs.SetInt("score2beat",900);
PlayerPrefs.SetInt("bulletnum",5);
PlayerPrefs.SetInt("bullet2Shoot",4);
PlayerPrefs.SetInt("levelplay",15);
PlayerPrefs.SetFloat("riflemax",35);
PlayerPrefs.SetFloat("riflemin",-10);
PlayerPrefs.SetInt("bulletspeed",700);
PlayerPrefs.SetInt("name",7);
whatReward=1;
maincan.SetActive(false);
bulletcan.SetActive(true);
}
else{Application.LoadLevel("store");}
}
else{lasttxt.SetActive(true);
readytimer=true;}}

/// <summary>
/// Same settings and bullet offer as level15 except score2beat 1100 and levelplay 16.
/// </summary>
public void level16(){if (PlayerPrefs.GetInt("levelunlock", 1) >= 16) {
if (PlayerPrefs.GetInt("energy", 0) > 0 || PlayerPrefs.GetInt("noenergy",0) == 1) {
if(PlayerPrefs.GetInt("energy",0)==6){PlayerPrefs.SetString("time1", System.DateTime.Now.ToBinary().ToString());}
PlayerPrefs.SetInt("energy", PlayerPrefs.GetInt("energy")-1);
AudioSource.PlayClipAtPoint(click, transform.position);
UnityEngine.Cloud.Analytics.UnityAnalytics.CustomEvent("level", new Dictionary<string, object> {{ "level16",true},});
PlayerPrefs.SetString("area", "area2");
PlayerPrefs.SetInt("energycount",3);
PlayerPrefs.SetInt("score2beat",1100);
PlayerPrefs.SetInt("bulletnum",5);
PlayerPrefs.SetInt("bullet2Shoot",4);
PlayerPrefs.SetInt("levelplay",16);
PlayerPrefs.SetFloat("riflemax",35);
PlayerPrefs.SetFloat("riflemin",-10);
PlayerPrefs.SetInt("bulletspeed",700);
PlayerPrefs.SetInt("name",7);
whatReward=1;
maincan.SetActive(false);
bulletcan.SetActive(true);
}
else{Application.LoadLevel("store");}
}
else{lasttxt.SetActive(true);
readytimer=true;}}

/// <summary>
/// Bullet-only offer like level15, with score2beat 1100, riflemax 40 and name 6.
/// </summary>
public void level17(){if (PlayerPrefs.GetInt("levelunlock", 1) >= 17) {
if (PlayerPrefs.GetInt("energy", 0) > 0 || PlayerPrefs.GetInt("noenergy",0) == 1) {
if(PlayerPrefs.GetInt("energy",0)==6){PlayerPrefs.SetString("time1", System.DateTime.Now.ToBinary().ToString());}
PlayerPrefs.SetInt("energy", PlayerPrefs.GetInt("energy")-1);
AudioSource.PlayClipAtPoint(click, transform.position);
UnityEngine.Cloud.Analytics.UnityAnalytics.CustomEvent("level", new Dictionary<string, object> {{ "level17",true},});
PlayerPrefs.SetString("area", "area2");
PlayerPrefs.SetInt("energycount",3);
PlayerPrefs.SetInt("score2beat",1100);
PlayerPrefs.SetInt("bulletnum",5);
PlayerPrefs.SetInt("bullet2Shoot",4);
PlayerPrefs.SetInt("levelplay",17);
PlayerPrefs.SetFloat("riflemax",40);
PlayerPrefs.SetFloat("riflemin",-10);
PlayerPrefs.SetInt("bulletspeed",700);
PlayerPrefs.SetInt("name",6);
whatReward=1;
maincan.SetActive(false);
bulletcan.SetActive(true);
}
else{Application.LoadLevel("store");}
}
else{lasttxt.SetActive(true);
readytimer=true;}}

/// <summary>
/// Aid-or-bullet offer as in level14; here riflemin is saved as 0 rather than a negative value.
/// </summary>
public void level18(){if (PlayerPrefs.GetInt("levelunlock", 1) >= 18) {
if (PlayerPrefs.GetInt("energy", 0) > 0 || PlayerPrefs.GetInt("noenergy",0) == 1) {
if(PlayerPrefs.GetInt("energy",0)==6){PlayerPrefs.SetString("time1", System.DateTime.Now.ToBinary().ToString());}
PlayerPrefs.SetInt("energy", PlayerPrefs.GetInt("energy")-1);
AudioSource.PlayClipAtPoint(click, transform.position);
UnityEngine.Cloud.Analytics.UnityAnalytics.CustomEvent("level", new Dictionary<string, object> {{ "level18",true},});
PlayerPrefs.SetString("area", "area2");
PlayerPrefs.SetInt("energycount",3);
PlayerPrefs.SetInt("score2beat",300);
PlayerPrefs.SetInt("bulletnum",3);
PlayerPrefs.SetInt("bullet2Shoot",2);
PlayerPrefs.SetInt("levelplay",18);
PlayerPrefs.SetFloat("riflemax",40);
PlayerPrefs.SetFloat("riflemin",0);
PlayerPrefs.SetInt("bulletspeed",700);
PlayerPrefs.SetInt("name",7);
if (PlayerPrefs.GetInt("aid",0) < 1){
whatReward=2;
maincan.SetActive(false);
aidcan.SetActive(true);
}
else{
whatReward=1;
maincan.SetActive(false);
bulletcan.SetActive(true);
}
}
else{Application.LoadLevel("store");}
}
else{lasttxt.SetActive(true);
readytimer=true;}}

/// <summary>
/// Offers aid only when the player has none. Otherwise it shows no offer and loads pre19 directly,
/// with no ad and no reward, leaving whatReward at its earlier value.
/// </summary>
public void level19(){if (PlayerPrefs.GetInt("levelunlock", 1) >= 19) {
if (PlayerPrefs.GetInt("energy", 0) > 0 || PlayerPrefs.GetInt("noenergy",0) == 1) {
if(PlayerPrefs.GetInt("energy",0)==6){PlayerPrefs.SetString("time1", System.DateTime.Now.ToBinary().ToString());}
PlayerPrefs.SetInt("energy", PlayerPrefs.GetInt("energy")-1);
AudioSource.PlayClipAtPoint(click, transform.position);
UnityEngine.Cloud.Analytics.UnityAnalytics.CustomEvent("level", new Dictionary<string, object> {{ "level19",true},});
PlayerPrefs.SetString("area", "area2");
PlayerPrefs.SetInt("energycount",3);
PlayerPrefs.SetInt("score2beat",600);
PlayerPrefs.SetInt("bulletnum",10);
PlayerPrefs.SetInt("bullet2Shoot",5);
PlayerPrefs.SetInt("levelplay",19);
PlayerPrefs.SetFloat("riflemax",45);
PlayerPrefs.SetFloat("riflemin",-10);
PlayerPrefs.SetInt("bulletspeed",700);
PlayerPrefs.SetInt("name",5);
if (PlayerPrefs.GetInt("aid",0) < 1){
whatReward=2;
maincan.SetActive(false);
aidcan.SetActive(true);
}
else{
// levelplay was saved as 19 just above, so this builds the name pre19.
Application.LoadLevel("pre" + PlayerPrefs.GetInt("levelplay",1).ToString());
}
}
else{Application.LoadLevel("store");}}
else{lasttxt.SetActive(true);
readytimer=true;}}

/// <summary>
/// Bullet-only offer like level15, with riflemax 50 and score2beat 300.
/// </summary>
public void level20(){if (PlayerPrefs.GetInt("levelunlock", 1) >= 20) {
if (PlayerPrefs.GetInt("energy", 0) > 0 || PlayerPrefs.GetInt("noenergy",0) == 1) {
if(PlayerPrefs.GetInt("energy",0)==6){PlayerPrefs.SetString("time1", System.DateTime.Now.ToBinary().ToString());}
PlayerPrefs.SetInt("energy", PlayerPrefs.GetInt("energy")-1);
AudioSource.PlayClipAtPoint(click, transform.position);
UnityEngine.Cloud.Analytics.UnityAnalytics.CustomEvent("level", new Dictionary<string, object> {{ "level20",true},});
PlayerPrefs.SetString("area", "area2");
PlayerPrefs.SetInt("energycount",3);
PlayerPrefs.SetInt("score2beat",300);
PlayerPrefs.SetInt("bulletnum",4);
PlayerPrefs.SetInt("bullet2Shoot",2);
PlayerPrefs.SetInt("levelplay",20);
PlayerPrefs.SetFloat("riflemax",50);
PlayerPrefs.SetFloat("riflemin",-10);
PlayerPrefs.SetInt("bulletspeed",700);
PlayerPrefs.SetInt("name",6);
whatReward=1;
maincan.SetActive(false);
bulletcan.SetActive(true);
}
else{Application.LoadLevel("store");}}
else{lasttxt.SetActive(true);
readytimer=true;}}

/// <summary>
/// Aid-or-bullet offer as in level14; bulletspeed is 1400 here, double the 700 the other levels
/// save.
/// </summary>
public void level21(){if (PlayerPrefs.GetInt("levelunlock", 1) >= 21) {
if (PlayerPrefs.GetInt("energy", 0) > 0 || PlayerPrefs.GetInt("noenergy",0) == 1) {
if(PlayerPrefs.GetInt("energy",0)==6){PlayerPrefs.SetString("time1", System.DateTime.Now.ToBinary().ToString());}
PlayerPrefs.SetInt("energy", PlayerPrefs.GetInt("energy")-1);
AudioSource.PlayClipAtPoint(click, transform.position);
UnityEngine.Cloud.Analytics.UnityAnalytics.CustomEvent("level", new Dictionary<string, object> {{ "level21",true},});
PlayerPrefs.SetString("area", "area2");
PlayerPrefs.SetInt("energycount",3);
PlayerPrefs.SetInt("score2beat",200);
PlayerPrefs.SetInt("bulletnum",3);
PlayerPrefs.SetInt("bullet2Shoot",1);
PlayerPrefs.SetInt("levelplay",21);
PlayerPrefs.SetFloat("riflemax",40);
PlayerPrefs.SetFloat("riflemin",-5);
PlayerPrefs.SetInt("bulletspeed",1400);
PlayerPrefs.SetInt("name",6);
if (PlayerPrefs.GetInt("aid",0) < 1){
whatReward=2;
maincan.SetActive(false);
aidcan.SetActive(true);
}
else{
whatReward=1;
maincan.SetActive(false);
bulletcan.SetActive(true);
}}
else{Application.LoadLevel("store");}}
else{lasttxt.SetActive(true);
readytimer=true;}}

/// <summary>
/// Bullet-only offer like level15, with the widest rifle range saved here, -20 to 50.
/// </summary>
public void level22(){if (PlayerPrefs.GetInt("levelunlock", 1) >= 22) {
if (PlayerPrefs.GetInt("energy", 0) > 0 || PlayerPrefs.GetInt("noenergy",0) == 1) {
if(PlayerPrefs.GetInt("energy",0)==6){PlayerPrefs.SetString("time1", System.DateTime.Now.ToBinary().ToString());}
PlayerPrefs.SetInt("energy", PlayerPrefs.GetInt("energy")-1);
AudioSource.PlayClipAtPoint(click, transform.position);
UnityEngine.Cloud.Analytics.UnityAnalytics.CustomEvent("level", new Dictionary<string, object> {{ "level22",true},});
PlayerPrefs.SetString("area", "area2");
PlayerPrefs.SetInt("energycount",3);
PlayerPrefs.SetInt("score2beat",700);
PlayerPrefs.SetInt("bulletnum",5);
PlayerPrefs.SetInt("bullet2Shoot",4);
PlayerPrefs.SetInt("levelplay",22);
PlayerPrefs.SetFloat("riflemax",50);
PlayerPrefs.SetFloat("riflemin",-20);
PlayerPrefs.SetInt("bulletspeed",700);
PlayerPrefs.SetInt("name",8);
whatReward=1;
maincan.SetActive(false);
bulletcan.SetActive(true);
}
else{Application.LoadLevel("store");}}
else{lasttxt.SetActive(true);
readytimer=true;}}

/// <summary>
/// Bullet-only offer like level15, with the highest score2beat on this screen, 1400.
/// </summary>
public void level23(){if (PlayerPrefs.GetInt("levelunlock", 1) >= 23) {
if (PlayerPrefs.GetInt("energy", 0) > 0 || PlayerPrefs.GetInt("noenergy",0) == 1) {
if(PlayerPrefs.GetInt("energy",0)==6){PlayerPrefs.SetString("time1", System.DateTime.Now.ToBinary().ToString());}
PlayerPrefs.SetInt("energy", PlayerPrefs.GetInt("energy")-1);
AudioSource.PlayClipAtPoint(click, transform.position);
UnityEngine.Cloud.Analytics.UnityAnalytics.CustomEvent("level", new Dictionary<string, object> {{ "level23",true},});
PlayerPrefs.SetString("area", "area2");
PlayerPrefs.SetInt("energycount",3);
PlayerPrefs.SetInt("score2beat",1400);
PlayerPrefs.SetInt("bulletnum",6);
PlayerPrefs.SetInt("bullet2Shoot",5);
PlayerPrefs.SetInt("levelplay",23);
PlayerPrefs.SetFloat("riflemax",45);
PlayerPrefs.SetFloat("riflemin",-20);
PlayerPrefs.SetInt("bulletspeed",700);
PlayerPrefs.SetInt("name",9);
whatReward=1;
maincan.SetActive(false);
bulletcan.SetActive(true);
}
else{Application.LoadLevel("store");}}
else{lasttxt.SetActive(true);
readytimer=true;}}

/// <summary>
/// Aid-or-bullet offer as in level14, for the last level listed on this screen.
/// </summary>
public void level24(){if (PlayerPrefs.GetInt("levelunlock", 1) >= 24) {
if (PlayerPrefs.GetInt("energy", 0) > 0 || PlayerPrefs.GetInt("noenergy",0) == 1) {
if(PlayerPrefs.GetInt("energy",0)==6){PlayerPrefs.SetString("time1", System.DateTime.Now.ToBinary().ToString());}
PlayerPrefs.SetInt("energy", PlayerPrefs.GetInt("energy")-1);
AudioSource.PlayClipAtPoint(click, transform.position);
UnityEngine.Cloud.Analytics.UnityAnalytics.CustomEvent("level", new Dictionary<string, object> {{ "level24",true},});
PlayerPrefs.SetString("area", "area2");
PlayerPrefs.SetInt("energycount",3);
PlayerPrefs.SetInt("score2beat",500);
PlayerPrefs.SetInt("bulletnum",3);
PlayerPrefs.SetInt("bullet2Shoot",2);
PlayerPrefs.SetInt("levelplay",24);
PlayerPrefs.SetFloat("riflemax",40);
PlayerPrefs.SetFloat("riflemin",-20);
PlayerPrefs.SetInt("bulletspeed",700);
PlayerPrefs.SetInt("name",9);
if (PlayerPrefs.GetInt("aid",0) < 1){
whatReward=2;
maincan.SetActive(false);
aidcan.SetActive(true);
}
else{
whatReward=1;
maincan.SetActive(false);
bulletcan.SetActive(true);
}
}
else{Application.LoadLevel("store");}
}
else{lasttxt.SetActive(true);
readytimer=true;}}

// Update is called once per frame
void Update () {
// Counts down only while readytimer is set. At 60 frames per second each frame removes about
// 0.0167, so lasttxt hides roughly 3 seconds after the locked press. timer is then put back to 3,
// ready for the next locked press.
if(readytimer==true){
if (timer<=0){
timer=3;
lasttxt.SetActive(false);
readytimer=false;}
else{timer -= Time.deltaTime * 1;}
}
	}
}
