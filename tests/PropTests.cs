/*
 * Hits scene props through trigger and collide commands and checks each reaction: logic1's score,
 * star1 and failed, and the objects, animators and sounds the prop switches or removes. Level adds
 * logic1 and waterlogic on the camera, the bullet and shell objects by name, and the exp prefab.
 */
using UnityEngine;
using Xunit;

public class PropTests : GameTest
{
	const string Level = @"object ""Main Camera"" logic1 waterlogic
object ""bullet(Clone)""
object ""shell(Clone)""
prefab exp";

	[Fact]
	public void ShotPropsScoreExplodeDropAndOpen()
	{
		string printed = Run(Level + @"
object box crate Rigidbody
object barrel berral
object tank Animator
object fire
off fire
object car Animator AudioSource
set car Animator enabled false
set car AudioSource enabled false
set barrel berral boom boom
set barrel berral exp exp
set barrel berral tank tank
set barrel berral fire fire
set barrel berral car car
object rope
object weight Rigidbody
set weight Rigidbody isKinematic true
set weight Rigidbody useGravity false
object ropebutton buttonForFall
set ropebutton buttonForFall rope rope
set ropebutton buttonForFall fall weight
object lift Animator
set lift Animator enabled false
object liftbutton buttonelavator
set liftbutton buttonelavator elavator lift
set liftbutton buttonelavator elavatorSound ding
object valve openwater
object water
off water
set valve openwater water water
frames 1
collide box ""bullet(Clone)""
collide box ""bullet(Clone)""
trigger barrel ""bullet(Clone)""
trigger ropebutton ""bullet(Clone)""
trigger liftbutton ""bullet(Clone)""
trigger valve ""bullet(Clone)""
frames 1");
		// Two hits on the crate add 100 in all and leave -200 on its force x; 100 frames later the
		// crate is gone.
		Assert.Equal(100, Logic.score);
		Assert.Equal(-200f, Get<Rigidbody>("box").force.x);
		Run("frames 100");
		Assert.Null(Find("box"));

		// The barrel's hit sounds boom, spawns one exp, stops the tank, lights the fire, starts
		// the car's animation and sound, and removes the barrel.
		Assert.Contains("sound boom", printed);
		Assert.Equal(1, Count("exp(Clone)"));
		Assert.False(Get<Animator>("tank").enabled);
		Assert.True(Find("fire").activeSelf);
		Assert.True(Get<Animator>("car").enabled);
		Assert.True(Get<AudioSource>("car").enabled);
		Assert.Null(Find("barrel"));

		Assert.Null(Find("rope"));
		// The rope button removes the rope and frees the weight to fall, making it non-kinematic
		// with gravity on.
		Assert.False(Get<Rigidbody>("weight").isKinematic);
		Assert.True(Get<Rigidbody>("weight").useGravity);

		Assert.Contains("sound ding", printed);
		Assert.True(Get<Animator>("lift").enabled);

		Assert.True(Find("water").activeSelf);
		// The valve shows the water, adds one to waterlogic's counter and removes itself.
		Assert.Equal(1, Get<waterlogic>("Main Camera").counter);
		Assert.Null(Find("valve"));
	}

	[Fact]
	public void HelicopterScoresOnceAndCrashes()
	{
		string printed = Run(Level + @"
object chopper heli
object mesh Animator AudioSource
set mesh Animator enabled false
object flame
off flame
set chopper heli helimesh mesh
set chopper heli flame flame
set chopper heli crash crash
frames 1
collide chopper ""bullet(Clone)""
collide chopper ""bullet(Clone)""");
		Assert.Equal(300, Logic.score);
		Assert.True(Get<Animator>("mesh").enabled);
		Assert.False(Get<AudioSource>("mesh").enabled);
		Assert.True(Find("flame").activeSelf);
		// Equal first and last positions mean the crash sound was printed at most once across the
		// two hits.
		Assert.Equal(printed.IndexOf("sound crash"), printed.LastIndexOf("sound crash"));
	}

	[Fact]
	public void PlaneReleasesCratesSkippingMissingOnes()
	{
		Run(Level + @"
object plane c17
object c1 Rigidbody
object c2 crate Rigidbody
object c3 Rigidbody
set plane c17 crates c1,c2,c3
frames 1
collide c2 ""bullet(Clone)""
frames 110
send plane releaseCrate
send plane releaseCrate
send plane releaseCrate");
		// c2 is a crate, so its hit scores 100 and it is gone within the 110 frames. The releases
		// then push only c1 and c3, each with -500 on force x.
		Assert.Equal(-500f, Get<Rigidbody>("c1").force.x);
		Assert.Equal(-20f, Get<Rigidbody>("c1").torque.z);
		Assert.Equal(-500f, Get<Rigidbody>("c3").force.x);
		Assert.Equal(100, Logic.score);
	}

	[Fact]
	public void MissileStopsTheSuvAndAShellOnTheCarFails()
	{
		Run(Level + @"
object SUV suvhit Animator
object suvfire
off suvfire
set SUV suvhit suvfire suvfire
object ""missle(Clone)"" missleScript Rigidbody
set ""missle(Clone)"" missleScript boom boom
set ""missle(Clone)"" missleScript exp exp
object jeep carscript Animator
object jeepfire
off jeepfire
set jeep carscript fire jeepfire
frames 1
trigger SUV ""missle(Clone)""");
		Assert.False(Get<Animator>("SUV").enabled);
		Assert.True(Find("suvfire").activeSelf);
		// The missile stops the SUV, lights suvfire, adds 1000 and sets star1; a shell on the jeep
		// then fails the level.
		Assert.Equal(1000, Logic.score);
		Assert.True(Logic.star1);
		Assert.False(Logic.failed);
		Run("trigger jeep \"shell(Clone)\"");
		Assert.True(Logic.failed);
		Assert.True(Find("jeepfire").activeSelf);
		Assert.False(Get<Animator>("jeep").enabled);
	}
}
