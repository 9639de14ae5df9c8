/*
 * Keeps a saved energy count between 0 and 6 and shows it on six indicator objects. Start seeds 6
 * on first launch and hides the display when noenergy is set. While the count is below 6 and time1
 * holds a binary DateTime, Update compares minute stamps of that time and now, granting one point
 * per 10 minutes. timecount counts points already granted, and both keys are cleared once full.
 */
using UnityEngine;
using System;


public class energy : MonoBehaviour {

	System.DateTime oldDate;
	System.DateTime nowDate;
	System.TimeSpan dif;
	
	int days;
	int hours;
	int min;
	int month;
	int total;
	int days1;
	int hours1;
	int min1;
	int month1;
	int total1;
	public GameObject energycontrol;
	public GameObject energy1;
	public GameObject energy2;
	public GameObject energy3;
	public GameObject energy4;
	public GameObject energy5;
	public GameObject energy6;

	
	void Start () {
		if(PlayerPrefs.GetInt("firsttime",0) == 0) {
			PlayerPrefs.SetInt("energy",6);
			PlayerPrefs.SetInt("firsttime",1);
		}
		if(PlayerPrefs.GetInt("noenergy",0) == 1) {
			energycontrol.SetActive(false);
		} else {
			setEnrgy();
		}
	}
	/// <summary>
	/// For a count N it shows energy1 to energyN; any other value, including 0, hides all six.
	/// </summary>
	public void setEnrgy() {
		
		if(PlayerPrefs.GetInt("energy",0) == 6) {
			energy1.SetActive(true);
			energy2.SetActive(true);
			energy3.SetActive(true);
			energy4.SetActive(true);
			energy5.SetActive(true);
			energy6.SetActive(true);
		}else if(PlayerPrefs.GetInt("energy",0) == 5) {
			energy1.SetActive(true);
			energy2.SetActive(true);
			energy3.SetActive(true);
			energy4.SetActive(true);
			energy5.SetActive(true);
			energy6.SetActive(false);
		}else if(PlayerPrefs.GetInt("energy",0) == 4) {
			energy1.SetActive(true);
			energy2.SetActive(true);
			energy3.SetActive(true);
			energy4.SetActive(true);
			energy5.SetActive(false);
			energy6.SetActive(false);
		}else if(PlayerPrefs.GetInt("energy",0) == 3) {
			energy1.SetActive(true);
			energy2.SetActive(true);
			energy3.SetActive(true);
			energy4.SetActive(false);
			energy5.SetActive(false);
			energy6.SetActive(false);
		}else if(PlayerPrefs.GetInt("energy",0) == 2) {
			energy1.SetActive(true);
			energy2.SetActive(true);
			energy3.SetActive(false);
			energy4.SetActive(false);
			energy5.SetActive(false);
			energy6.SetActive(false);
		}else if(PlayerPrefs.GetInt("energy",0) == 1) {
			energy1.SetActive(true);
			energy2.SetActive(false);
			energy3.SetActive(false);
			energy4.SetActive(false);
			energy5.SetActive(false);
			energy6.SetActive(false);
		} else {
			energy1.SetActive(false);
			energy2.SetActive(false);
			energy3.SetActive(false);
			energy4.SetActive(false);
			energy5.SetActive(false);
			energy6.SetActive(false);
		}
	}


	void Update () {	
		// SetEnergy
		if(PlayerPrefs.GetInt("energy",0) < 0) {
			PlayerPrefs.SetInt("energy",0);
		}
		if(PlayerPrefs.GetInt("energy",0) > 6) {
			PlayerPrefs.SetInt("energy",6);
		}

		// The text null in time1 means no refill clock is running; otherwise the string must parse
		// as a long.
		if(PlayerPrefs.GetInt("energy",0) < 6 && PlayerPrefs.GetInt("noenergy",0) == 0 && PlayerPrefs.GetString("time1","null").CompareTo("null") != 0) {
			oldDate = DateTime.FromBinary(Convert.ToInt64(PlayerPrefs.GetString("time1","null")));
			nowDate = System.DateTime.Now;
			// Up to six passes in one frame let a long absence refill several points. Each pass
			// grants at most one point, because timecount has already grown.
			for(var x = 1; x <7; x++) {
			dif = oldDate.Subtract(nowDate);
			// Minute stamps by calendar fields: the months before count by their real days. Example:
			// March 5 10:20 of a common year gives 59*1440+5*1440+600+20 = 92780.
			days = oldDate.Day*1440;
			hours = oldDate.Hour*60;
			min = oldDate.Minute;
			month = (oldDate.DayOfYear-oldDate.Day)*1440;
			total = days+hours+min+month;
			
			days1 = nowDate.Day*1440;
			hours1 = nowDate.Hour*60;
			min1 = nowDate.Minute;
			month1 = (nowDate.DayOfYear-nowDate.Day)*1440;
			total1 = days1+hours1+min1+month1;
			
			if( PlayerPrefs.GetInt("timecount",0) > 0) {
				// Shifting now back 10 minutes per granted point makes each point need its own 10
				// minutes. Example: 25 minutes after time1, pass one sees 25 and grants, pass two
				// sees 15 and grants, pass three sees 5 and stops granting.
				total1 -= 10*PlayerPrefs.GetInt("timecount",0);
			}
			if(total1 - total >= 10 && nowDate.Year == oldDate.Year) {
				if(PlayerPrefs.GetInt("energy",0) != 6) {
					PlayerPrefs.SetInt("energy",PlayerPrefs.GetInt("energy",0)+1);
					PlayerPrefs.SetInt("timecount",PlayerPrefs.GetInt("timecount",0)+1);
					setEnrgy();
				} else {
					// Leave the loop once full.
					break;
				}
					
					
			} else if(nowDate.Year != oldDate.Year) {
				PlayerPrefs.SetInt("energy",6);
				
			}
			}
			// With time1 back at null the refill check stays off until a new time is stored.
			if(PlayerPrefs.GetInt("energy",0) == 6) {
				PlayerPrefs.SetString("time1","null");
				PlayerPrefs.SetInt("timecount",0);
			}
		}
		
		
	}
}
