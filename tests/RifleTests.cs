/*
 * Exercises gunScript1 on the muzzle. fireButton spends one of bulletnum's shots and spawns a
 * bullet, shell and flash, and the ammo icons follow the count. A touch drag aims within riflemin
 * and riflemax, and the aid button brings tracers. bulletScript and bulletScriptback push, score
 * and remove shots. Gun fetches the component from the scene on each use, so it follows a rebuilt
 * scene.
 */
using UnityEngine;
using Xunit;

public class RifleTests : GameTest
{
	const string Rifle = @"object ""Main Camera"" logic1
object muzzle gunScript1
object gun
object ammo1
off ammo1
object ammo2
off ammo2
object ammo3
off ammo3
prefab bullet bulletScript Rigidbody
prefab shell
prefab flash
prefab tracer bulletWhiteScript Rigidbody
prefab blood
set bullet bulletScript swoosh swoosh
set muzzle gunScript1 bullet bullet
set muzzle gunScript1 shel shell
set muzzle gunScript1 muzzleflash1 flash
set muzzle gunScript1 bulletWhite tracer
set muzzle gunScript1 gun gun
set muzzle gunScript1 bullet1 ammo1
set muzzle gunScript1 bullet2 ammo2
set muzzle gunScript1 bullet3 ammo3
set muzzle gunScript1 shootSound bang
object target targetScript Animation
set target targetScript blood blood
set target targetScript manHit ouch
set target targetScript splash splash
pref bulletnum 2
pref bulletspeed 700
pref riflemax 30.0
pref riflemin -10.0";

	gunScript1 Gun
	{
		get { return Get<gunScript1>("muzzle"); }
	}

	[Fact]
	public void FireSpendsAShotSpawnsAndHidesTheIconAndATouchAims()
	{
		Run(Rifle + "\nframes 1");
		// bulletnum 2 shows ammo1 and ammo2 only.
		Assert.True(Find("ammo2").activeSelf);
		Assert.False(Find("ammo3").activeSelf);
		Assert.Contains("sound bang", Run("send muzzle fireButton"));
		Assert.Equal(1, Gun.CurrentShots);
		Assert.Equal(1, Gun.shootTaken);
		Assert.Equal(1, Count("bullet(Clone)"));
		Assert.Equal(1, Count("shell(Clone)"));
		Assert.Equal(1, Count("flash(Clone)"));
		Assert.False(Find("ammo2").activeSelf);
		Assert.True(Find("ammo1").activeSelf);
		// A drag from 0 to 30 turns the gun to -6 degrees on z.
		Run("touch 0\ntouch 30\nframes 1");
		Assert.Equal(-6f, Find("gun").transform.eulerAngles.z, 3);
	}

	[Fact]
	public void NoShotLeftFailureAndAimLimits()
	{
		// A drag of -400 passes far beyond the top limit, so yaw is held at riflemax 30. A drag of
		// 400 the other way holds it at riflemin -10, and while paused a drag leaves it there.
		Run(Rifle + "\nframes 1\ntouch -400\nframes 1");
		Assert.Equal(30f, Gun.yaw);
		Run("touch 400\nframes 1");
		Assert.Equal(-10f, Gun.yaw);

		Logic.paused = true;
		Run("touch -100\nframes 1");
		Assert.Equal(-10f, Gun.yaw);
		Logic.paused = false;

		Run("send muzzle fireButton\nsend muzzle fireButton");
		Assert.Equal(0, Gun.CurrentShots);
		// With no shots left, a press prints no sound and spawns no bullet.
		Assert.DoesNotContain("sound", Run("send muzzle fireButton"));
		Assert.Equal(2, Count("bullet(Clone)"));
		Assert.Equal(0, Gun.CurrentShots);

		Scene.Reset();
		Run(Rifle + "\nframes 1");
		Logic.failed = true;
		Run("send muzzle fireButton\ntouch -100\nframes 1");
		Assert.Equal(2, Gun.CurrentShots);
		Assert.Equal(0, Count("bullet(Clone)"));
		Assert.Equal(0f, Gun.yaw);
	}

	[Fact]
	public void AidButtonSpendsAKitAndTracersFollowTheAid()
	{
		// One kit is spent, and after 6 frames a tracer is out. A tracer that hits the wall is
		// removed, and 12 frames later two are out.
		Run(Rifle + "\npref aid 1\nframes 1\nsend muzzle AidButton\nframes 6");
		Assert.True(Gun.aid);
		Assert.Equal(0, PlayerPrefs.GetInt("aid"));
		Assert.Equal(1, Count("tracer(Clone)"));
		Run("object wall\ntrigger wall \"tracer(Clone)\"\nframes 1");
		Assert.Equal(0, Count("tracer(Clone)"));
		Run("frames 12");
		Assert.Equal(2, Count("tracer(Clone)"));
		// Firing ends the aid and clears its tracers; with no kit left, AidButton does nothing.
		Run("send muzzle fireButton\nframes 1");
		Assert.False(Gun.aid);
		Assert.Equal(0, Count("tracer(Clone)"));
		Run("send muzzle AidButton\nframes 10");
		Assert.False(Gun.aid);
	}

	[Fact]
	public void BulletIsPushedAndSetsStar1OnTheTarget()
	{
		Run(Rifle + "\nframes 1\nsend muzzle fireButton\nframes 1");
		// The bullet's relative force x equals bulletspeed 700, and hitting the target sets star1
		// and removes the bullet.
		Assert.Equal(700f, Get<Rigidbody>("bullet(Clone)").relativeForce.x);
		Run("trigger target \"bullet(Clone)\"\nframes 1");
		Assert.True(Logic.star1);
		Assert.Equal(0, Count("bullet(Clone)"));
	}

	[Fact]
	public void BulletHitsScoreFailOrRemoveIt()
	{
		Run(Rifle + @"
object head
object targetWrong
object button
object berral
object wall
object shot bulletScript Rigidbody
set shot bulletScript swoosh swoosh
frames 1
trigger head shot
trigger head shot");
		// Two head hits score 200 once; button and berral then add 400 in all, and targetWrong
		// fails the level.
		Assert.True(Logic.HeadSHOT);
		Assert.True(Logic.star1);
		Assert.True(Get<targetScript>("target").headshot);
		Assert.Equal("death", Get<Animation>("target").playing);
		Assert.Equal(200, Logic.score);
		Run("trigger button shot\ntrigger berral shot");
		Assert.Equal(600, Logic.score);
		Assert.False(Logic.failed);
		Run("trigger targetWrong shot");
		Assert.True(Logic.failed);
		Assert.Contains("sound swoosh", Run("collide wall shot\nframes 1"));
		Assert.Null(Find("shot"));
	}

	[Fact]
	public void ReturningBulletRisesBySevenMoreEachTime()
	{
		// With bulletback at 0, back1 gets no rise and back2 gets 7 on y, and bulletback ends at
		// 14: seven more for each returning bullet.
		Run(Rifle + "\npref bulletback 0\nobject back1 bulletScriptback Rigidbody\nframes 1\nobject back2 bulletScriptback Rigidbody\nframes 1");
		Assert.Equal(new Vector3(700, 0, 0).ToString(), Get<Rigidbody>("back1").relativeForce.ToString());
		Assert.Equal(7f, Get<Rigidbody>("back2").relativeForce.y);
		Assert.Equal(14, PlayerPrefs.GetInt("bulletback"));
	}

	[Fact]
	public void HintsSwapOnAimAndHideOnTheFirstShot()
	{
		Run(Rifle + @"
object hints level1Explain
object explain
object swipe
object txt
object arrow
off arrow
set hints level1Explain explainCA explain
set hints level1Explain swipe swipe
set hints level1Explain txt txt
set hints level1Explain arrow arrow
object hints4 explainlevel4
object explain4
object arrow4
set hints4 explainlevel4 explainCA explain4
set hints4 explainlevel4 arrow arrow4
frames 1");
		// With the level 1 hints present, the aid is on after the first frame. Aiming swaps the
		// swipe hint for the arrow, and the first shot hides both hint sets.
		Assert.True(Gun.aid);
		Run("touch -10\nframes 1");
		Assert.False(Find("swipe").activeSelf);
		Assert.True(Find("arrow").activeSelf);
		Assert.True(Find("explain").activeSelf);
		Run("send muzzle fireButton\nframes 1");
		Assert.False(Find("explain").activeSelf);
		Assert.False(Find("explain4").activeSelf);
		Assert.False(Find("arrow4").activeSelf);
	}
}
