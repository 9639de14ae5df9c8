using UnityEngine;
using Xunit;

public class LevelSelectTests : GameTest
{
	[Fact]
	public void LevelButtonSpendsEnergyWritesSettingsAndLoadsTheLevel()
	{
		string printed = Run(@"object screen area1
object star1
off star1
object star2
off star2
object star3
off star3
set screen area1 level2star1 star1
set screen area1 level2star2 star2
set screen area1 level2star3 star3
set screen area1 click click
pref level2star 2
pref levelunlock 2
pref energy 6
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
		Assert.NotEqual("", PlayerPrefs.GetString("time1"));
	}
}
