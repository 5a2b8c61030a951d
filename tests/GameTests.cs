/*
 * Plays each scenario through Program.Run as a player would, then checks both the scene's state
 * and the lines the engine printed. The constructor runs before every test: it clears saved
 * progress and the static flags that outlive a test, then reopens the menu. Tests send commands
 * through Play, which captures console output, and read objects back through Named, Find and the
 * helpers below. A scene load makes new objects, so the helpers look them up again on every call
 * instead of keeping references.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each job of shared/JOBS.md, played as the player would through the host in example/.
/// </summary>
public class GameTests {

	/// <summary>
	/// xUnit makes a new instance for each test, so this reset runs before every one; DeleteAll
	/// removes the prefs file, so every level key reads 0 again.
	/// </summary>
	public GameTests () {
		PlayerPrefs.DeleteAll ();
		GamePlay.IsNitrosOn = GamePlay.CrySound = false;
		MainMenu.selectcrocodiletexture = 0;
		// With 0 here, the first test's check for a time scale of 1 can only pass if opening the
		// menu sets it back.
		Time.timeScale = 0;
		Program.Start ();
	}

	/// <summary>
	/// Console.Out is pointed at a fresh writer on each call, so the result holds only what these
	/// commands printed; output stays redirected after the call returns.
	/// </summary>
	static string Play (params string[] lines) {
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		foreach (string line in lines)
			Program.Run (line);
		return output.ToString ();
	}

	/// <summary>
	/// GameObject.Find sees only active objects, so asking here for an inactive panel throws.
	/// </summary>
	static float Alpha (string panel) {
		return GameObject.Find (panel).GetComponent<UIPanel> ().alpha;
	}

	/// <summary>
	/// activeSelf is the object's own flag, so a child under a hidden parent can still count as
	/// shown.
	/// </summary>
	static bool Shown (string name) {
		return Program.Named (name).activeSelf;
	}

	static T Get<T> (string name) where T : Component {
		return Program.Named (name).GetComponent<T> ();
	}

	static ETCAxis AxisY { get { return Get<ETCJoystick> ("JoyStick").axisY; } }

	static bool Playing (string clip) {
		return Get<Animation> ("Crocodile").IsPlaying (clip);
	}

	[Fact]
	public void MenuStartShowsTheMainPanelAndHidesClearedLevels () {
		// PPTwelve holding 12 hides Level12 below, while PPFive holds 4 rather than 5 and Level5
		// is expected to stay shown.
		PlayerPrefs.SetInt ("PPTwelve", 12);
		PlayerPrefs.SetInt ("PPFive", 4);
		// Red is picked before the menu is reopened, so the brown check below shows that the
		// menu's Start restores the first skin.
		Play ("RedModeButton");
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		Program.Start ();
		// Carriage returns are stripped so the expected newlines match on any platform; the four
		// calls must arrive in this order.
		Assert.Contains ("Chartboost cacheInterstitial Default\nChartboost showInterstitial Default\nChartboost cacheMoreApps Default\nAdMob interstitial requested", output.ToString ().Replace ("\r", ""));
		Assert.Equal (1, Time.timeScale);
		Assert.Equal ("brown", Program.Skin.mainTexture.name);
		Assert.Equal (1, Alpha ("MainMenuPanel"));
		Assert.Equal (0, Alpha ("ModesSelectionPanel") + Alpha ("LoadingPanel") + Alpha ("CommingSoonPanel") + Alpha ("RedLevelSelectionPanelPanel"));
		Assert.False (Shown ("Level12"));
		Assert.False (Shown ("Level13Marker1"));
		Assert.True (Shown ("Level5"));
		Assert.True (Shown ("Level11"));
		Assert.True (Shown ("Level13Marker2"));
	}

	[Fact]
	public void PlayOpensModesWithAnInterstitialAndBackShowsAdMob () {
		Assert.Contains ("Chartboost showInterstitial", Play ("Play"));
		Assert.Equal (1, Alpha ("ModesSelectionPanel"));
		Assert.Equal (0, Alpha ("MainMenuPanel"));
		Assert.Contains ("AdMob interstitial shown", Play ("Modesbackbutton"));
		Assert.Equal (1, Alpha ("MainMenuPanel"));
		Assert.Equal (0, Alpha ("ModesSelectionPanel"));
	}

	[Fact]
	public void ModeButtonPicksTheSkinAndItsPanelButLockOnlyPreviews () {
		Play ("Play", "BlueModeButton");
		Assert.Equal (1, MainMenu.selectcrocodiletexture);
		Assert.Equal ("blue", Program.Skin.mainTexture.name);
		Assert.Equal (1, Alpha ("BlueLevelSelectionPanelPanel"));
		Assert.Equal (0, Alpha ("ModesSelectionPanel"));
		// The LOCK button puts red on the skin but keeps selection 1 and leaves the blue panel
		// open.
		Play ("RedModeButtonLOCK");
		Assert.Equal ("red", Program.Skin.mainTexture.name);
		Assert.Equal (1, MainMenu.selectcrocodiletexture);
		Assert.Equal (1, Alpha ("BlueLevelSelectionPanelPanel"));
	}

	[Fact]
	public void ComingSoonOpensAndClosesAndLevelSelectionBackLeavesIt () {
		Play ("Level13Button");
		Assert.Equal (1, Alpha ("CommingSoonPanel"));
		Assert.Equal (0, Alpha ("MainMenuPanel"));
		Play ("LevelSelectionBackButton");
		Assert.Equal (1, Alpha ("ModesSelectionPanel"));
		// Going back from level selection opens the modes panel but leaves the coming-soon panel
		// at 1.
		Assert.Equal (1, Alpha ("CommingSoonPanel"));
		Play ("BackCommingSoonPanelButton");
		Assert.Equal (1, Alpha ("MainMenuPanel"));
		Assert.Equal (0, Alpha ("CommingSoonPanel") + Alpha ("ModesSelectionPanel"));
	}

	[Fact]
	public void LevelButtonLoadsItsSceneWithTheChosenSkin () {
		string output = Play ("GreenModeButton", "BrownLevel7");
		// The loading panel shows during the button's frame and the scene loads at that frame's
		// end, so the two lines come out next to each other.
		Assert.Contains ("LoadingPanel alpha 1\nscene 7 loaded", output.Replace ("\r", ""));
		Assert.Equal (7, Application.loadedLevel);
		// Program.Skin is static and shared by both scenes, so the green texture set in the menu
		// is still on the crocodile's material after the load.
		Assert.Equal ("green", Get<Renderer> ("Crocodile").sharedMaterial.mainTexture.name);
	}

	[Fact]
	public void LinksOpenTheirAddresses () {
		Assert.Contains ("OpenURL market://details?id=com.example.crocodileattacksim", Play ("Rate"));
		Assert.Contains ("Chartboost showMoreApps Default", Play ("More"));
	}

	[Fact]
	public void JoystickWalksSwimsAndRunsAtItsSpeed () {
		Play ("BrownLevel1", "Joystickpressed");
		Assert.True (Playing ("Walk"));
		Assert.Equal (5, AxisY.speed);
		Assert.False (Shown ("LeftWater"));
		Play ("set GamePlay.IsNitrosOn true", "Joystickpressed");
		Assert.True (Playing ("Run"));
		Assert.Equal (15, AxisY.speed);
		Play ("touch Water", "Joystickpressed");
		Assert.True (Playing ("Swim"));
		// In water, nitros keeps the speed at 15; without nitros, both walking and swimming use 5.
		Assert.Equal (15, AxisY.speed);
		Assert.True (Shown ("LeftWater") && Shown ("RightWater"));
		Play ("set GamePlay.IsNitrosOn false", "Joystickpressed");
		Assert.True (Playing ("Swim"));
		Assert.Equal (5, AxisY.speed);
		// WaterEndForLevels hides both water children but leaves Swim playing.
		Play ("WaterEndForLevels");
		Assert.True (Playing ("Swim"));
		Assert.False (Shown ("LeftWater") || Shown ("RightWater"));
		Play ("Joystickpressed", "JoystickEnd");
		Assert.True (Playing ("StandIdle"));
		Assert.False (Shown ("LeftWater") || Shown ("RightWater"));
	}

	[Fact]
	public void WaterFlagFollowsTheCrocodileInAndOut () {
		Play ("BrownLevel1", "touch Water");
		Assert.True (CrocoDetect.Enterwater);
		// Engine.Frame is called directly because touch and leave always pair the named object
		// with the crocodile; the boat leaving or entering the water must not change the flag.
		Engine.Frame (() => Engine.Leave (Program.Named ("Boat"), Program.Named ("Water")));
		Assert.True (CrocoDetect.Enterwater);
		Play ("leave Water");
		Assert.False (CrocoDetect.Enterwater);
		Engine.Frame (() => Engine.Touch (Program.Named ("Boat"), Program.Named ("Water")));
		Assert.False (CrocoDetect.Enterwater);
	}

	[Fact]
	public void CatchLocksTheJoystickAndShowsTheRagdollForThreeSeconds () {
		Play ("BrownLevel1", "touch Zebra");
		Assert.Null (GameObject.Find ("Zebra"));
		Assert.True (zebra.CaughtZebra);
		Assert.True (Playing ("Attack"));
		Assert.True (Shown ("ZebraRagdoll"));
		Assert.False (AxisY.enable || Get<ETCJoystick> ("JoyStick").axisX.enable);
		// wait 2.9 is 174 frames, so the ragdoll is still up; the next 0.2 s passes the
		// three-second mark.
		Play ("wait 2.9");
		Assert.True (Shown ("ZebraRagdoll"));
		Play ("wait 0.2");
		Assert.False (Shown ("ZebraRagdoll"));
		Assert.True (Playing ("StandIdle"));
		Assert.False (zebra.CaughtZebra);
		// The joystick stays locked at 6.4 s after the catch (2.9 + 0.2 + 3.3) and is free again
		// by 6.6 s.
		Play ("wait 3.3");
		Assert.False (AxisY.enable);
		Play ("wait 0.2");
		Assert.True (AxisY.enable && Get<ETCJoystick> ("JoyStick").axisX.enable);
		Play ("touch Sheep", "wait 0.5");
		Assert.True (Playing ("Attack") && Shown ("SheepRagdoll") && !AxisY.enable);
	}

	[Fact]
	public void OnlyThePlayerCatchesPrey () {
		Play ("BrownLevel1");
		// The boat is Untagged, so its trigger contact with the sheep must neither catch it nor
		// lower the count from 6.
		Engine.Frame (() => Engine.Touch (Program.Named ("Boat"), Program.Named ("Sheep")));
		Assert.NotNull (GameObject.Find ("Sheep"));
		Assert.False (Sheep.CaughtSheep);
		Assert.Equal (6, Get<GamePlay> ("NGUICamera").EnemiesLeft);
	}

	[Fact]
	public void LastPreyClearsTheLevelForTheNextMenu () {
		// Five of the six prey are caught here; GetInt gives 0 for the absent PPThree key until
		// the last catch.
		Play ("BrownLevel3", "touch Human", "touch BoatWomenRed", "touch BoatWomenPink", "touch BoatWomenBlack", "touch Zebra");
		Assert.True (HumanAI.CaughtEnemy && BoatmanAI.CaughtBoatWomenRed && BoatwomenPinkClothes.CaughtBoatWomenPink && BoatWomenBlackClothes.CaughtBoatWomenBlack);
		Assert.Equal (0, PlayerPrefs.GetInt ("PPThree"));
		Assert.Contains ("Level 3 cleared", Play ("touch Sheep"));
		// The sixth catch saves 3 under PPThree, the key at index 2; reopening the menu then hides
		// Level3 and keeps Level4 shown.
		Assert.Equal (3, PlayerPrefs.GetInt ("PPThree"));
		Program.Start ();
		Assert.False (Shown ("Level3"));
		Assert.True (Shown ("Level4"));
	}

	[Fact]
	public void RammingTheBoatWrecksItAndWakesItsAI () {
		// The host makes BoatEnemyRAINAI active, so false after 0.1 s shows that the boat's
		// start-up hid it.
		Play ("BrownLevel1", "wait 0.1");
		Assert.False (Shown ("BoatEnemyRAINAI"));
		// Instantiate names the copy after the boat's ragdoll with (Clone) appended and places it
		// at the boat's position, z 20.
		Assert.Contains ("BoatRagdoll(Clone) made", Play ("touch Boat"));
		Assert.Null (GameObject.Find ("Boat"));
		Assert.Equal (20, GameObject.Find ("BoatRagdoll(Clone)").transform.position.z);
		Assert.Equal ("BoatWomenSwimming", Get<Animator> ("BoatWomenRed").runtimeAnimatorController.name);
		Assert.True (Shown ("BoatEnemyRAINAI"));
		Play ("wait 3");
		Assert.Null (GameObject.Find ("BoatRagdoll(Clone)"));
	}

	[Fact]
	public void CryingFollowsTheSoundSettingWhileTheHumanRuns () {
		Play ("BrownLevel1", "set GamePlay.CrySound true");
		Assert.False (Get<AudioSource> ("SoundOBJCrying").mute);
		Play ("memory Human isrun true");
		Assert.True (Get<AudioSource> ("SoundOBJCrying").mute);
		Play ("set GamePlay.CrySound false");
		Assert.False (Get<AudioSource> ("SoundOBJCrying").mute);
		Play ("touch Human");
		Assert.True (Get<AudioSource> ("SoundOBJCrying").mute);
	}

	[Fact]
	public void CameraCirclesTheCrocodileAtFiftyDegreesASecond () {
		// 1.8 s is 108 frames. At fifty degrees a second that is a 90° turn around the crocodile
		// at the origin, taking the camera from (0, 5, -10) to about (-10, 5, 0).
		Play ("BrownLevel1", "wait 1.8");
		Transform camera = Program.Named ("Camera").transform;
		Assert.Equal (-10, camera.position.x, 1);
		Assert.Equal (5, camera.position.y, 3);
		Assert.Equal (0, camera.position.z, 1);
		System.Numerics.Vector3 toCrocodile = System.Numerics.Vector3.Normalize (-(System.Numerics.Vector3)camera.position);
		// A dot product near 1 between forward and the unit direction to the origin means the
		// camera faces the crocodile.
		Assert.Equal (1, System.Numerics.Vector3.Dot (toCrocodile, camera.forward), 3);
	}

	[Fact]
	public void RootMotionMovesTheRunnerAtItsRunspeed () {
		Play ("BrownLevel1", "wait 1");
		// Runspeed 4 kept for 1 s, 60 frames, should put the runner at z 4, checked to one decimal
		// place.
		Assert.Equal (4, Program.Named ("Runner").transform.position.z, 1);
	}
}
