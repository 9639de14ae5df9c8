/*
 * Checks what logic1 saves when a level ends. A head hit on level 2 against score2beat 200 saves
 * three stars and unlocks level 3, which a rebuilt level-select screen then shows and loads. A
 * later win does not lower saved values, and a failed level writes neither key.
 */
using UnityEngine;
using Xunit;

public class OutcomeTests : GameTest
{
	const string Level = @"object ""Main Camera"" logic1
prefab blood
object target targetScript Animation
set target targetScript blood blood
set target targetScript manHit ouch
set target targetScript splash splash
object head
object shot bulletScript Rigidbody
pref score2beat 200
pref levelplay 2
frames 1";

	[Fact]
	public void WonLevelSavesStarsAndTheLevelSelectShowsThem()
	{
		Run(Level + "\ntrigger head shot\nframes 1");
		Assert.True(Logic.finish);
		Assert.Equal(3, PlayerPrefs.GetInt("level2star"));
		Assert.Equal(3, PlayerPrefs.GetInt("levelunlock"));

		Scene.Reset();
		string printed = Run(@"object screen area1
object s1
off s1
object s2
off s2
object s3
off s3
set screen area1 level2star1 s1
set screen area1 level2star2 s2
set screen area1 level2star3 s3
set screen area1 click click
pref energy 6
frames 1
send screen level3");
		Assert.True(Find("s3").activeSelf);
		Assert.Contains("scene pre3", printed);
	}

	[Fact]
	public void SavedStarsAndUnlockAreNeverLoweredAndAFailedLevelSavesNothing()
	{
		Run("pref level2star 3\npref levelunlock 9\n" + Level);
		// Score 250 beats score2beat 200, yet the saved three stars and unlock 9 must stay.
		Logic.score = 250;
		Run("frames 1");
		Assert.True(Logic.finish);
		Assert.Equal(3, PlayerPrefs.GetInt("level2star"));
		Assert.Equal(9, PlayerPrefs.GetInt("levelunlock"));

		Scene.Reset();
		PlayerPrefs.DeleteAll();
		Run(Level);
		// Failing before the head hit blocks the finish.
		Logic.failed = true;
		Run("trigger head shot\nframes 1");
		Assert.False(Logic.finish);
		Assert.False(PlayerPrefs.HasKey("level2star"));
		Assert.False(PlayerPrefs.HasKey("levelunlock"));
	}
}
