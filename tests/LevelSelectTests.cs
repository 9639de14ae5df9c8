/*
 * Presses level-select buttons by sending their names to the screen object, then reads the outcome
 * from PlayerPrefs, from which panels are visible and from the printed scene, analytics and ad
 * lines. A playable level spends one energy and saves levelplay and its settings. It then loads
 * its pre scene, or first opens an offer panel that yes or no closes. The ad command sets how the
 * rewarded video ends, which decides the bullets saved.
 */
using UnityEngine;
using Xunit;

public class LevelSelectTests : GameTest
{
	const string Screen1 = @"object screen area1
object lasttxt
off lasttxt
object maincan
object bulletcan
off bulletcan
object aidcan
off aidcan
set screen area1 click click
set screen area1 lasttxt lasttxt
set screen area1 maincan maincan
set screen area1 bulletcan bulletcan
set screen area1 aidcan aidcan";

	[Fact]
	public void LevelButtonSpendsEnergyWritesSettingsAndLoadsTheLevel()
	{
		string printed = Run(@"object star1
off star1
object star2
off star2
object star3
off star3
pref level2star 2
pref levelunlock 2
pref energy 6
" + Screen1 + @"
set screen area1 level2star1 star1
set screen area1 level2star2 star2
set screen area1 level2star3 star3
frames 1
send screen level2");
		Assert.True(Find("star2").activeSelf);
		Assert.False(Find("star3").activeSelf);
		Assert.Contains("analytics level level2=True", printed);
		Assert.Contains("scene pre2", printed);
		Assert.Equal(5, PlayerPrefs.GetInt("energy"));
		Assert.Equal(2, PlayerPrefs.GetInt("levelplay"));
		Assert.Equal(200, PlayerPrefs.GetInt("score2beat"));
		Assert.Equal(45f, PlayerPrefs.GetFloat("riflemax"));
		// Spending from a full bar of six starts the refill clock, so time1 is set.
		Assert.NotEqual("", PlayerPrefs.GetString("time1"));
	}

	[Fact]
	public void LockedLevelsNoEnergyAndTheOfferPanels()
	{
		Run(Screen1 + @"
frames 1
pref energy 3
send screen level3
frames 100 0.02");
		// Level 3 is locked: lasttxt shows and no energy is spent. It is still shown after 100
		// frames of 0.02 and hidden after 60 more.
		Assert.True(Find("lasttxt").activeSelf);
		Run("frames 60 0.02");
		Assert.False(Find("lasttxt").activeSelf);
		Assert.Equal(3, PlayerPrefs.GetInt("energy"));

		Assert.Contains("scene cut1", Run("send screen level1"));
		Assert.Equal(2, PlayerPrefs.GetInt("energy"));
		// A spend from three leaves time1 unset, so GetString returns its empty default.
		Assert.Equal("", PlayerPrefs.GetString("time1"));

		Run("pref levelunlock 12\nsend screen level4");
		Assert.False(Find("maincan").activeSelf);
		Assert.True(Find("aidcan").activeSelf);
		Assert.False(Find("bulletcan").activeSelf);

		Run("pref energy 0");
		// With no energy the button opens the store, and levelplay still holds 4 from the level4
		// press before it.
		Assert.Contains("scene store", Run("send screen level5"));
		Assert.Equal(0, PlayerPrefs.GetInt("energy"));
		Assert.Equal(4, PlayerPrefs.GetInt("levelplay"));

		Run("pref noenergy 1\npref aid 1\nsend screen level4");
		// Holding an aid kit turns the level4 offer into bullets.
		Assert.True(Find("bulletcan").activeSelf);
		Assert.Equal(-1, PlayerPrefs.GetInt("energy"));
		Assert.Contains("scene levels", Run("send screen backbutton"));

		Scene.Reset();
		Assert.Contains("scene pre19", Run(@"object screen area2
set screen area2 click click
pref levelunlock 19
send screen level19"));
	}

	[Fact]
	public void FinishedAdGivesTheBulletReward()
	{
		Run(Screen1 + @"
pref levelunlock 5
pref energy 6
frames 1
send screen level5");
		Assert.True(Find("bulletcan").activeSelf);
		string printed = Run("send screen yes");
		Assert.False(Find("bulletcan").activeSelf);
		Assert.Contains("ad rewardedVideoZone", printed);
		Assert.Contains("scene pre5", printed);
		Assert.Equal(5, PlayerPrefs.GetInt("bulletnum"));
	}

	[Fact]
	public void AdEndingsRewardsAndRefusal()
	{
		Assert.Contains("ads start ID-area1", Run(Screen1 + @"
set screen area1 UnityAppID ID-area1
pref levelunlock 12
pref energy 6
frames 1
send screen level4
ad Failed"));
		// A failed video still loads the level and saves 3 bullets.
		string printed = Run("send screen yes");
		Assert.Contains("scene pre4", printed);
		Assert.Equal(0, PlayerPrefs.GetInt("aid"));
		Assert.Equal(3, PlayerPrefs.GetInt("bulletnum"));

		Run("send screen level4\nsend screen yes");
		Assert.Equal(1, PlayerPrefs.GetInt("aid"));

		Run("ad none\nsend screen level6");
		printed = Run("send screen yes");
		Assert.DoesNotContain("ad rewardedVideoZone", printed);
		Assert.Contains("scene pre6", printed);
		Assert.Equal(4, PlayerPrefs.GetInt("bulletnum"));

		Run("ad Finished\nsend screen level7");
		Assert.Contains("scene pre7", Run("send screen no"));
		Assert.Equal(4, PlayerPrefs.GetInt("bulletnum"));

		// A skipped video gives 3 bullets on area1 and area3 but 5 on area2.
		Run("ad Skipped\nsend screen level5");
		Assert.Contains("scene pre5", Run("send screen yes"));
		Assert.Equal(3, PlayerPrefs.GetInt("bulletnum"));

		Scene.Reset();
		Assert.Contains("ads start ID-area2", Run(SkippedOffer("area2", "level15")));
		Assert.Contains("scene pre15", Run("send screen yes"));
		Assert.Equal(5, PlayerPrefs.GetInt("bulletnum"));

		Scene.Reset();
		Assert.Contains("ads start ID-area3", Run(SkippedOffer("area3", "level26")));
		Assert.Contains("scene pre26", Run("send screen yes"));
		Assert.Equal(3, PlayerPrefs.GetInt("bulletnum"));
	}

	/// <summary>
	/// Builds a screen for area with all three offer panels on one object, unlocks levels up to 30
	/// with full energy, presses level and sets the next video to end skipped. AREA also fills
	/// UnityAppID, giving ID-area2 and ID-area3.
	/// </summary>
	static string SkippedOffer(string area, string level)
	{
		return @"object screen AREA
object can
set screen AREA click click
set screen AREA maincan can
set screen AREA bulletcan can
set screen AREA aidcan can
set screen AREA UnityAppID ID-AREA
frames 1
pref levelunlock 30
pref energy 6
send screen LEVEL
ad Skipped".Replace("AREA", area).Replace("LEVEL", level);
	}
}
