/*
 * Checks the energy bar kept in PlayerPrefs under energy, time1 and timecount: a first run fills
 * it to six, time since time1 refills it in ten-minute units, values out of range are clamped, and
 * noenergy hides its control. Saved values carry from one Run to the next within a test, since
 * GameTest clears them only when the test starts.
 */
using System;
using UnityEngine;
using Xunit;

public class EnergyTests : GameTest
{
	const string Bar = @"object bar energy
object control
object e1
object e2
object e3
object e4
object e5
object e6
set bar energy energycontrol control
set bar energy energy1 e1
set bar energy energy2 e2
set bar energy energy3 e3
set bar energy energy4 e4
set bar energy energy5 e5
set bar energy energy6 e6";

	[Fact]
	public void FirstRunFillsSixAndTheIconsShowTheCount()
	{
		Run(Bar + "\nframes 1");
		Assert.Equal(6, PlayerPrefs.GetInt("energy"));
		Assert.True(Find("e6").activeSelf);
		Run("pref energy 2\nsend bar setEnrgy");
		Assert.True(Find("e2").activeSelf);
		Assert.False(Find("e3").activeSelf);
	}

	[Fact]
	public void RefillClampAndNoEnergy()
	{
		// With time1 25 minutes back, 25 / 10 gives 2 units: energy goes from 2 to 4 and timecount
		// holds 2.
		Run("pref firsttime 1\npref energy 2\npref time1 \"" + DateTime.Now.AddMinutes(-25).ToBinary() + "\"\n" + Bar + "\nframes 1");
		Assert.Equal(4, PlayerPrefs.GetInt("energy"));
		Assert.Equal(2, PlayerPrefs.GetInt("timecount"));
		Assert.True(Find("e4").activeSelf);
		Assert.False(Find("e5").activeSelf);

		// Reaching the cap of 6 clears the timer: time1 becomes the string null and timecount 0.
		Run("pref energy 5\npref timecount 1\nframes 1");
		Assert.Equal(6, PlayerPrefs.GetInt("energy"));
		Assert.Equal("null", PlayerPrefs.GetString("time1"));
		Assert.Equal(0, PlayerPrefs.GetInt("timecount"));

		Run("pref energy 9\nframes 1");
		Assert.Equal(6, PlayerPrefs.GetInt("energy"));
		Run("pref energy -3\nframes 1");
		Assert.Equal(0, PlayerPrefs.GetInt("energy"));

		// Counted from this year's January 1, across each month's real days: one unit is due
		// (in a year's first ten minutes no start ten minutes back lies in the same year).
		DateTime now = DateTime.Now, start = new DateTime(now.Year, 1, 1, 0, now.Minute % 10, 0);
		int minutes = (int)(now - start).TotalMinutes;
		if (minutes >= 10)
		{
			Run("pref energy 3\npref timecount " + (minutes / 10 - 1) + "\npref time1 \"" + start.ToBinary() + "\"\nframes 1");
			Assert.Equal(4, PlayerPrefs.GetInt("energy"));
			Assert.Equal(minutes / 10, PlayerPrefs.GetInt("timecount"));
		}

		Scene.Reset();
		Run("pref noenergy 1\n" + Bar + "\nframes 1");
		Assert.False(Find("control").activeSelf);
	}
}
