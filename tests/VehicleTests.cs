/*
 * Covers the player's vehicles and the enemy guns. tankcontrol aims the turret by touch drag and
 * fires through the muzzle's gunScript1, and tankanimation blocks firing while moving. tankscript
 * fires shells that explode and score on tankhit, and heliMinigun fires while pdown is held.
 * helicopterAnimControl flies and crashes the helicopter, and aagun fires in bursts. Tank and Heli
 * build the two player setups.
 */
using System;
using UnityEngine;
using Xunit;

public class VehicleTests : GameTest
{
	const string Tank = @"object ""Main Camera"" logic1
object muzzle gunScript1
object ammo1
object ammo2
set muzzle gunScript1 bullet1 ammo1
set muzzle gunScript1 bullet2 ammo2
object controller tankcontrol AudioSource
object turret
object aid
object flame
off flame
prefab shot
set controller tankcontrol gun turret
set controller tankcontrol bullet shot
set controller tankcontrol muzzle muzzle
set controller tankcontrol flame flame
set controller tankcontrol aidbutton aid
set controller tankcontrol firesound boom
object player tankanimation Animator AudioSource
object ""shell(Clone)""
pref bulletnum 2
frames 1";

	const string Heli = @"object ""Main Camera"" logic1
object heli30 heliMinigun
object minigun
object top Animator
object back Animator
object barrel AudioSource
object flash
off flash
prefab round
prefab casing
set heli30 heliMinigun gun minigun
set heli30 heliMinigun bullet round
set heli30 heliMinigun shel casing
set heli30 heliMinigun toprotor top
set heli30 heliMinigun backrotor back
set heli30 heliMinigun muzzle barrel
set heli30 heliMinigun flash flash
object pilot helicopterAnimControl Animator
object body Animator AudioSource
object wreck
off wreck
set pilot helicopterAnimControl heli body
set pilot helicopterAnimControl fire wreck
set pilot helicopterAnimControl crashsound crash
object ""bullet(Clone)""
frames 1";

	[Fact]
	public void TankTurretAimsAndFiresARifleShot()
	{
		// A drag from -100 to 0 turns the turret to 14 degrees on z. Fire goes through the
		// muzzle's gunScript1, using one of two shots and hiding ammo2.
		Run(Tank + "\ntouch -100\ntouch 0\nframes 1");
		Assert.Equal(14f, Find("turret").transform.eulerAngles.z, 3);
		Assert.True(Get<AudioSource>("controller").enabled);
		Assert.False(Find("aid").activeSelf);
		Assert.Contains("sound boom", Run("send controller Fire"));
		Assert.Equal(1, Get<gunScript1>("muzzle").CurrentShots);
		Assert.Equal(1, Count("shot(Clone)"));
		Assert.False(Find("ammo2").activeSelf);
	}

	[Fact]
	public void TankAimLimitsMovingAndDeath()
	{
		// A drag of -1000 holds yaw at 32, and 1000 holds it at -7.5.
		Run(Tank + "\ntouch -1000\nframes 1");
		Assert.Equal(32f, Get<tankcontrol>("controller").yaw);
		Run("touch 1000\nframes 1");
		Assert.Equal(-7.5f, Get<tankcontrol>("controller").yaw);

		// Fire is ignored while the tank moves and works again once stopMoving has stopped its
		// animation.
		Run("send player startMoving\nsend controller Fire");
		Assert.True(Get<AudioSource>("player").enabled);
		Assert.Equal(0, Count("shot(Clone)"));
		Run("send player stopMoving\nsend controller Fire");
		Assert.False(Get<Animator>("player").enabled);
		Assert.Equal(1, Count("shot(Clone)"));

		// A shell on the tank kills it and fails the level; later touches and Fire leave yaw and
		// the shot count as they were.
		Run("collide player \"shell(Clone)\"\ntouch -100\nsend controller Fire\nframes 1");
		Assert.True(Get<tankcontrol>("controller").dead);
		Assert.True(Logic.failed);
		Assert.True(Find("flame").activeSelf);
		Assert.Equal(1, Count("shot(Clone)"));
		Assert.Equal(-7.5f, Get<tankcontrol>("controller").yaw);
	}

	[Fact]
	public void EnemyTankFiresShellsThatExplodeAndScore()
	{
		Run(@"object ""Main Camera"" logic1
object enemy tankscript
object barrelend
prefab shell shellScript Rigidbody
prefab flash
prefab exp
set shell shellScript boom boom
set shell shellScript exp exp
set enemy tankscript shell shell
set enemy tankscript muzzleflash flash
set enemy tankscript berral barrelend
set enemy tankscript fire bang
object target tankhit
object canon Animator
object burn
off burn
object next Animator
set next Animator enabled false
set target tankhit canon canon
set target tankhit fire burn
set target tankhit next next
object berral
frames 1
send enemy Fire
key a
frames 1");
		// Fire and the key a each give one shell and flash. Shells are pushed with 1000 on x, and
		// the flashes are gone 30 frames later.
		Assert.Equal(2, Count("shell(Clone)"));
		Assert.Equal(2, Count("flash(Clone)"));
		Assert.Equal(1000f, Get<Rigidbody>("shell(Clone)").relativeForce.x);
		Run("frames 30");
		Assert.Equal(0, Count("flash(Clone)"));

		// The barrel trigger removes one shell with a boom. The two hits on target bring the score
		// to 800, stop canon, light burn and start next.
		string printed = Run("trigger berral \"shell(Clone)\"\ncollide target \"shell(Clone)\"\ncollide target \"shell(Clone)\"\nframes 1");
		Assert.Contains("sound boom", printed);
		Assert.Equal(1, Count("shell(Clone)"));
		Assert.Equal(800, Logic.score);
		Assert.False(Get<Animator>("canon").enabled);
		Assert.True(Find("burn").activeSelf);
		Assert.True(Get<Animator>("next").enabled);
	}

	[Fact]
	public void MinigunFiresWhileHeldAndAims()
	{
		// Holding pdown for 12 frames fires two rounds with casings, flash and sound, and a drag
		// from 0 to 100 sets the minigun to (20, -270, 0). After pup, nothing more fires.
		Run(Heli + "\nsend heli30 pdown\nframes 12\ntouch 0\ntouch 100\nframes 1");
		Assert.True(Find("flash").activeSelf);
		Assert.True(Get<AudioSource>("barrel").enabled);
		Assert.Equal(2, Count("round(Clone)"));
		Assert.Equal(2, Count("casing(Clone)"));
		Assert.Equal(new Vector3(20, -270, 0).ToString(), Find("minigun").transform.eulerAngles.ToString());
		Run("send heli30 pup\nframes 20");
		Assert.False(Find("flash").activeSelf);
		Assert.Equal(2, Count("round(Clone)"));
	}

	[Fact]
	public void HelicopterMovesCrashesAndFails()
	{
		// A drag of 1000 holds yaw at 40; flying forward sets Forward, and holding fire then
		// spawns no rounds.
		Run(Heli + "\ntouch 1000\nframes 1");
		Assert.Equal(40f, Get<heliMinigun>("heli30").yaw);
		Run("send pilot flyforwad\nsend heli30 pdown\nframes 20");
		Assert.True(Get<Animator>("body").bools["Forward"]);
		Assert.Equal(0, Count("round(Clone)"));
		Run("send pilot ready2shoot\nsend pilot flystill\nsend heli30 pdown\nframes 1");
		Assert.True(Get<Animator>("body").bools["Still"]);

		// Nineteen hits leave the helicopter flying and the twentieth crashes it: the crash sound
		// plays, the Crash flag is set, the wreck is shown and the pilot stops at y 2.2.
		for (int i = 0; i < 19; i++)
			Run("trigger heli30 \"bullet(Clone)\"");
		Assert.DoesNotContain("sound crash", Run("frames 1"));
		string printed = Run("trigger heli30 \"bullet(Clone)\"\nframes 1\nframes 20");
		Assert.Contains("sound crash", printed);
		Assert.True(Get<Animator>("body").bools["Crash"]);
		Assert.True(Find("wreck").activeSelf);
		Assert.False(Get<Animator>("pilot").enabled);
		Assert.Equal(2.2f, Find("pilot").transform.position.y);
		Assert.Equal(0, Count("round(Clone)"));

		Run("send heli30 stopRotor");
		Assert.True(Logic.failed);
		Assert.False(Get<Animator>("top").enabled);

		Scene.Reset();
		// Once logic1 is finished, holding fire spawns no rounds and leaves the flash off.
		Run(Heli + "\nsend heli30 pdown");
		Logic.finish = true;
		Run("frames 20");
		Assert.False(Find("flash").activeSelf);
		Assert.Equal(0, Count("round(Clone)"));
	}

	[Fact]
	public void AntiAircraftGunFiresBurstsOfFive()
	{
		Run("object aa aagun\nprefab aashot aabullet Rigidbody\nset aa aagun bullet aashot");
		// most keeps the largest count of aashot clones seen after any frame, which must be a
		// burst of five.
		int most = 0;
		for (int i = 0; i < 150; i++)
		{
			Run("frames 1");
			most = Math.Max(most, Count("aashot(Clone)"));
		}
		Assert.Equal(5, most);
	}
}
