/*
 * Sends animation-event names with send and checks which Animator, AudioSource and objects each
 * scene script switches. It also covers cutscenes, the follow cameras, the ad panel, analytics
 * start, and screen placement and width scaling.
 */
using UnityEngine;
using Xunit;

public class SceneryTests : GameTest
{
	[Fact]
	public void AnimationEventsHandOnFromVehicleToVehicle()
	{
		Run(@"object ""Main Camera"" logic1 justcamerafollow
object truck car Animator AudioSource
object t1 Animator
set t1 Animator enabled false
set truck car tank1 t1
object jeep carstopanim Animator AudioSource
object drum
off drum
object tank Animator
set tank Animator enabled false
set jeep carstopanim barral drum
set jeep carstopanim tank tank
object door stopanim Animator
object button
off button
set door stopanim button button
object a activateanim
object b activatAnim2
object n1 Animator
object n2 Animator
set n1 Animator enabled false
set n2 Animator enabled false
set a activateanim next n1
set b activatAnim2 next n1,n2
object switcher switchVehcle
object current
object nextbutton
off nextbutton
object aidbutton
off aidbutton
object point
object nextcar Animator
set nextcar Animator enabled false
set switcher switchVehcle currentButton current
set switcher switchVehcle nextButton nextbutton
set switcher switchVehcle aidButton aidbutton
set switcher switchVehcle camerafollowpoint point
set switcher switchVehcle nextcar nextcar
object end endgame
frames 1
send truck stopcar
send truck tank1Active
send jeep pos1
send door pos1
send b pos1
send b pos1");
		// stopcar silences the truck and tank1Active starts t1. pos1 on the jeep shows the drum
		// and starts the tank, pos1 on the door shows the button, and two pos1 events on b leave
		// n2 running.
		Assert.False(Get<Animator>("truck").enabled);
		Assert.False(Get<AudioSource>("truck").enabled);
		Assert.True(Get<Animator>("t1").enabled);
		Assert.True(Find("drum").activeSelf);
		Assert.False(Get<Animator>("jeep").enabled);
		Assert.True(Get<Animator>("tank").enabled);
		Assert.True(Find("button").activeSelf);
		Assert.False(Get<Animator>("door").enabled);
		Assert.True(Get<Animator>("n2").enabled);

		// startcar restarts the truck and pos2 removes a. switchPos swaps the buttons and starts
		// nextcar with the camera following point, turnaid shows the aid button, and endGame then
		// fails the level.
		Run("send truck startcar\nsend a pos2\nsend switcher switchPos\nsend switcher turnaid\nframes 1");
		Assert.True(Get<Animator>("truck").enabled);
		Assert.Null(Find("a"));
		Assert.False(Find("current").activeSelf);
		Assert.True(Find("nextbutton").activeSelf);
		Assert.True(Find("aidbutton").activeSelf);
		Assert.True(Get<Animator>("nextcar").enabled);
		Assert.Same(Find("point"), Get<justcamerafollow>("Main Camera").gun);
		Assert.False(Logic.failed);
		Run("send end endGame");
		Assert.True(Logic.failed);
	}

	[Fact]
	public void CutscenesStopTheCameraShowTheManAndLoadTheLevel()
	{
		Run(@"object cam justcamerafollow
object hero
set cam justcamerafollow gun hero
object man
off man
object cut cutscene1
set cut cutscene1 man man
set cut cutscene1 camera1 cam
object cut2 cutscene2
frames 1
send cut pos1");
		// pos1 stops the follow camera and shows the man; pos2 loads pre1, or pre13 for cutscene2.
		Assert.False(Get<justcamerafollow>("cam").enabled);
		Assert.True(Find("man").activeSelf);
		Assert.Contains("scene pre1", Run("send cut pos2"));
		Assert.Contains("scene pre13", Run("send cut2 pos2"));

		Scene.Reset();
		// cutscene3 needs no event: nothing is loaded after 370 frames, and pre25 is loaded within
		// 10 more.
		Run("object cut3 cutscene3\nframes 370");
		Assert.Equal("", Application.loadedLevelName);
		Assert.Contains("scene pre25", Run("frames 10"));
	}

	[Fact]
	public void CamerasFollowTheGun()
	{
		Run(@"object gun
at gun 3 5 0
object up camerafollowup
object side justcamerafollow
at up 1 1 -10
at side 1 1 -10
set up camerafollowup gun gun
set side justcamerafollow gun gun
frames 1");
		// With the gun at (3, 5, 0), up keeps x and z and moves to y 3.7, while side keeps y and z
		// and moves to x 9.2.
		Assert.Equal(new Vector3(1, 3.7f, -10).ToString(), Find("up").transform.position.ToString());
		Assert.Equal(new Vector3(9.2f, 1, -10).ToString(), Find("side").transform.position.ToString());
	}

	[Fact]
	public void AdPanelLinksAndCloses()
	{
		// link prints a url line, and both panels are gone after a frame.
		Assert.Contains("url https://appstore.example/promo-app", Run("object panel adcanvas\nobject panel2 adcanvas\nframes 1\nsend panel link\nsend panel2 done\nframes 1"));
		Assert.Null(Find("panel"));
		Assert.Null(Find("panel2"));
	}

	[Fact]
	public void AnalyticsStartsWithTheAppKey()
	{
		Assert.Contains("analytics start YOUR_ANALYTICS_APP_KEY", Run("object a UnityAnalyticsIntegration\nframes 1"));
	}

	[Fact]
	public void ScreenPlacementAndWidthScaling()
	{
		Run("object cam Camera\nat cam 0 0 -10\nobject badge\nplace badge UpperRight 64 36\nobject logo Renderer XScaleModifayer");
		// With the camera at z -10, UpperRight with 64 and 36 puts the badge at (8, 4.5, 0), and
		// the logo is scaled to 128 / 72 on x.
		Assert.Equal(new Vector3(8, 4.5f, 0).ToString(), Find("badge").transform.position.ToString());
		Assert.Equal(128f / 72, Find("logo").transform.localScale.x, 4);

		// LowerMiddle with 72 and 72 gives (1, -4, 0). scaleDownOnly with XMaxSize 20 keeps 128 /
		// 72, and XMaxSize 5 lowers it to 64 / 72.
		Run("place badge LowerMiddle 72 72\nset logo XScaleModifayer scaleDownOnly true\nset logo XScaleModifayer XMaxSize 20\nframes 1");
		Assert.Equal(new Vector3(1, -4, 0).ToString(), Find("badge").transform.position.ToString());
		Assert.Equal(128f / 72, Find("logo").transform.localScale.x, 4);
		Run("set logo XScaleModifayer XMaxSize 5\nframes 1");
		Assert.Equal(64f / 72, Find("logo").transform.localScale.x, 4);
	}
}
