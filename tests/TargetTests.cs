/*
 * Hits soldier scripts and checks logic1's score, star1 and failed. Soldier writes the commands
 * for one soldier with blood, manHit, splash and an Animation. When tank is not null, it also adds
 * a new Animator object set as the soldier's tank.
 */
using UnityEngine;
using Xunit;

public class TargetTests : GameTest
{
	const string Level = @"object ""Main Camera"" logic1
prefab blood
object ""bullet(Clone)""
frames 1";

	static string Soldier(string name, string script, string tank)
	{
		return "object " + name + " " + script + " Animation\nset " + name + " " + script + " blood blood\nset " + name + " " + script + " manHit ouch\nset " + name + " " + script + " splash splash\n" + (tank == null ? "" : "object " + tank + " Animator\nset " + name + " " + script + " tank " + tank + "\n");
	}

	[Fact]
	public void TankSoldierHeadShotScoresOnceAndBodyHitUnlessStar1()
	{
		// Two HeadShot events score 200 once, stop tankA and put the blood 1.5 above the soldier
		// at y 2.
		Run(Level + "\n" + Soldier("soldier", "targetank", "tankA") + "at soldier 0 2 0\nframes 1\nsend soldier HeadShot\nsend soldier HeadShot");
		Assert.Equal(200, Logic.score);
		Assert.True(Get<targetank>("soldier").headshot);
		Assert.Equal("death", Get<Animation>("soldier").playing);
		Assert.False(Get<Animator>("tankA").enabled);
		Assert.Equal(3.5f, Find("blood(Clone)").transform.position.y);

		// Body hits add 100 once and stop the tank; with star1 already set, a body hit adds
		// nothing and the tank keeps running.
		Run(Soldier("body", "targetank", "tankB") + "frames 1\ntrigger body \"bullet(Clone)\"\ntrigger body \"bullet(Clone)\"");
		Assert.Equal(300, Logic.score);
		Assert.False(Get<Animator>("tankB").enabled);

		Logic.star1 = true;
		Run(Soldier("late", "targetank", "tankC") + "frames 1\ntrigger late \"bullet(Clone)\"");
		Assert.Equal(300, Logic.score);
		Assert.True(Get<Animator>("tankC").enabled);
	}

	[Fact]
	public void WrongTargetFallAndEnemyBullet()
	{
		Run(Level + "\n" + Soldier("wrong", "wrongTargetScript", null) + @"object squad Animator
child wrong squad
" + Soldier("target", "targetScript", null) + @"object pit fallscript
object me yourHit
set me yourHit blood blood
set me yourHit hit ouch
object ""bulletBack(Clone)""
frames 1
trigger wrong ""bullet(Clone)""
frames 1");
		Assert.Equal("death", Get<Animation>("wrong").playing);
		Assert.False(Get<Animator>("squad").enabled);
		Assert.Equal(0, Logic.score);

		// The target falling into the pit counts as a head hit worth 200 and star1; an enemy
		// bullet on me fails the level.
		Run("trigger pit target");
		Assert.Equal(200, Logic.score);
		Assert.True(Logic.star1);
		Assert.True(Get<targetScript>("target").headshot);
		Assert.False(Logic.failed);

		Run("trigger me \"bulletBack(Clone)\"");
		Assert.True(Logic.failed);
	}
}
