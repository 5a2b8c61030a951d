// The host: plays the Unity engine's part for the scripts in src/ on the stand-in in stubs/. It
// builds the scenes, runs the frames and feeds the player's input, one command a line (README.md).
using System;
using System.Linq;
using System.Reflection;
using RAIN.Core;
using UnityEngine;

public static class Program {

	// Assets, shared by every scene as Unity's are.
	public static readonly Material Skin = new Material { name = "CrocodileSkin" };
	/// <summary>
	/// The order fixes each skin's index: a fresh menu shows index 0, brown, and the tests expect
	/// selection 1 to give blue.
	/// </summary>
	static readonly Texture[] skins = new[] { "brown", "blue", "black", "green", "red" }.Select (n => new Texture { name = n }).ToArray ();
	/// <summary>
	/// Each name becomes an object with a UIPanel at alpha 1; the tests find panels by these exact
	/// names.
	/// </summary>
	static readonly string[] panels = { "MainMenuPanel", "ModesSelectionPanel", "BrownLevelSelectionPanelPanel", "BlueLevelSelectionPanelPanel", "BlackLevelSelectionPanelPanel", "GreenLevelSelectionPanelPanel", "RedLevelSelectionPanelPanel", "LoadingPanel", "CommingSoonPanel" };

	/// <summary>
	/// Start comes first, so scene 0 exists and has run a frame before any command; the loop ends
	/// when ReadLine returns null at the end of input.
	/// </summary>
	static void Main () {
		Start ();
		string line;
		while ((line = Console.ReadLine ()) != null)
			Run (line);
	}

	/// <summary>
	/// Opens the menu, scene 0, and runs its first frame.
	/// </summary>
	public static void Start () {
		// Engine.Load calls Build with the level index, so Build must be set before the first
		// Load. 0 gives the menu, and every other index, even one past 12, gets the same level
		// layout.
		Engine.Build = level => { if (level == 0) BuildMenu (); else BuildLevel (); };
		Engine.Load (0);
		Engine.Frame ();
	}

	static void BuildMenu () {
		MainMenu menu = new GameObject ("MainMenu").AddComponent<MainMenu> ();
		menu.CrocodileforchangeTexture = Skin;
		menu.Crocodiletextures = skins;
		menu.levels = Enumerable.Range (1, 60).Select (n => new GameObject ("Level" + n)).ToArray ();
		menu.levels13 = Enumerable.Range (1, 5).Select (n => new GameObject ("Level13Marker" + n)).ToArray ();
		foreach (string panel in panels)
			new GameObject (panel).AddComponent<UIPanel> ();
	}

	/// <summary>
	/// One layout for scenes 1 to 12.
	/// </summary>
	static void BuildLevel () {
		// Sheep and zebra check the Player tag before counting a catch; touch and leave always use
		// the object named Crocodile as one side.
		GameObject croc = new GameObject ("Crocodile") { tag = "Player" };
		// Engine.Contact reads the Collider of both objects. Any object a touch or leave command
		// can name needs one, or GetComponent returns null and the contact throws.
		croc.AddComponent<Collider> ();
		croc.AddComponent<Animation> ();
		croc.AddComponent<Renderer> ().sharedMaterial = Skin;
		Crocodile crocodile = croc.AddComponent<Crocodile> ();
		crocodile.Walk = Clip ("Walk");
		crocodile.Swim = Clip ("Swim");
		crocodile.StandIdle = Clip ("StandIdle");
		crocodile.Run = Clip ("Run");
		crocodile.Attack = Clip ("Attack");
		crocodile.LeftWater = Child ("LeftWater", croc);
		crocodile.RightWater = Child ("RightWater", croc);
		crocodile.JoyStick = new GameObject ("JoyStick");
		crocodile.JoyStick.AddComponent<ETCJoystick> ();
		crocodile.HumanRagdoll = Hidden ("HumanRagdoll");
		crocodile.BoatWomenRagdoll = Hidden ("BoatWomenRagdoll");
		crocodile.BoatWomenRagdollPinkClothes = Hidden ("BoatWomenRagdollPinkClothes");
		crocodile.BoatWomenRagdollBlackClothes = Hidden ("BoatWomenRagdollBlackClothes");
		crocodile.ZebraRagdoll = Hidden ("ZebraRagdoll");
		crocodile.SheepRagdoll = Hidden ("SheepRagdoll");

		// Six matches the six prey made below, so the sixth EnemyDeadDecrement reaches 0 and saves
		// the level. The name NGUICamera matters because Sheep and zebra find GamePlay through it.
		new GameObject ("NGUICamera").AddComponent<GamePlay> ().EnemiesLeft = 6;
		new GameObject ("SoundOBJCrying").AddComponent<AudioSource> ();
		Prey<HumanAI> ("Human").tag = "Enemy";
		Child ("HumanRAIN", GameObject.Find ("Human")).AddComponent<AIRig> ();
		Prey<BoatmanAI> ("BoatWomenRed").AddComponent<Animator> ().runtimeAnimatorController = new RuntimeAnimatorController { name = "BoatWomenSitting" };
		Prey<BoatwomenPinkClothes> ("BoatWomenPink");
		Prey<BoatWomenBlackClothes> ("BoatWomenBlack");
		Prey<zebra> ("Zebra");
		Prey<Sheep> ("Sheep");

		GameObject boat = new GameObject ("Boat");
		boat.transform.position = new Vector3 (0, 0, 20);
		boat.AddComponent<Collider> ();
		BoatControl control = boat.AddComponent<BoatControl> ();
		control.BoatRagdoll = Hidden ("BoatRagdoll");
		control.EnemyRAINAI = new GameObject ("BoatEnemyRAINAI");
		// Find sees only active objects that already exist, so this must follow the Prey call that
		// made BoatWomenRed; a null here would throw on GetComponent.
		control.BoatWomen = GameObject.Find ("BoatWomenRed");
		control.animator = control.BoatWomen.GetComponent<Animator> ();
		control.animatorcontroller = new RuntimeAnimatorController { name = "BoatWomenSwimming" };

		GameObject water = new GameObject ("Water") { tag = "water" };
		water.AddComponent<Collider> ().isTrigger = true;
		water.AddComponent<CrocoDetect> ();
		GameObject camera = new GameObject ("Camera");
		camera.transform.position = new Vector3 (0, 5, -10);
		camera.AddComponent<CameraRotateArroundCrocodile> ().target = croc.transform;
		GameObject runner = new GameObject ("Runner");
		runner.AddComponent<Animator> ().SetFloat ("Runspeed", 4);
		runner.AddComponent<RootMotionScript> ();
	}

	static AnimationClip Clip (string name) {
		return new AnimationClip { name = name };
	}

	static GameObject Child (string name, GameObject parent) {
		GameObject child = new GameObject (name);
		child.transform.parent = parent.transform;
		return child;
	}

	/// <summary>
	/// Inactive objects stay in Engine.objects, so Named finds them where GameObject.Find gives
	/// null; SetActive prints nothing here because Engine.Print is silent while a scene is built.
	/// </summary>
	static GameObject Hidden (string name) {
		GameObject o = new GameObject (name);
		o.SetActive (false);
		return o;
	}

	static GameObject Prey<T> (string name) where T : Component, new() {
		GameObject prey = new GameObject (name);
		prey.AddComponent<Collider> ().isTrigger = true;
		prey.AddComponent<T> ();
		return prey;
	}

	/// <summary>
	/// An object of the open scene, active or not.
	/// </summary>
	public static GameObject Named (string name) {
		// Unlike GameObject.Find, this also matches inactive objects, and it throws instead of
		// returning null so the command loop prints the message.
		return Engine.objects.FirstOrDefault (o => o.name == name) ?? throw new ArgumentException ("no object named " + name);
	}

	/// <summary>
	/// Runs one command; every command but wait and look is the input of one frame.
	/// </summary>
	public static void Run (string line) {
		string[] w = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0)
			return;
		try {
			switch (w[0]) {
			case "wait":
				// Engine.Run rounds the seconds to whole frames of 1/60 s: wait 0.1 gives 6
				// frames, wait 0.005 gives none.
				Engine.Run (float.Parse (w[1]));
				break;
			case "look":
				Transform t = Named (w[1]).transform;
				Console.WriteLine (w[1] + " at " + t.position + " facing " + t.forward + (t.gameObject.activeInHierarchy ? " active" : " inactive"));
				break;
			case "touch":
				// The target is looked up before the frame, so an unknown name prints an error and
				// runs no frame.
				GameObject met = Named (w[1]);
				Engine.Frame (() => Engine.Touch (Named ("Crocodile"), met));
				break;
			case "leave":
				GameObject left = Named (w[1]);
				Engine.Frame (() => Engine.Leave (Named ("Crocodile"), left));
				break;
			case "set":
				string[] field = w[1].Split ('.');
				// The form is set Type.field value, for example set GamePlay.IsNitrosOn true. The
				// type is looked up in the assembly that holds GamePlay, and since the target is
				// null only a static field can be set; the value must parse as a bool.
				FieldInfo flag = typeof (GamePlay).Assembly.GetType (field[0])?.GetField (field[1]) ?? throw new ArgumentException ("no field " + w[1]);
				Engine.Frame (() => flag.SetValue (null, bool.Parse (w[2])));
				break;
			case "memory":
				Memory memory = Named (w[1]).transform.GetComponentInChildren<AIRig> ().AI.WorkingMemory;
				Engine.Frame (() => memory.SetItem (w[2], bool.Parse (w[3])));
				break;
			default:
				// Any other word names a method. It goes to the first active behaviour, in object
				// then component order, that declares a public parameterless instance method of
				// that name, and runs as one frame's input. So Play calls the menu's Play while
				// scene 0 is open. DeclaredOnly leaves out inherited methods.
				var call = Engine.objects.Where (o => o.activeInHierarchy).SelectMany (o => o.GetComponents<MonoBehaviour> ())
					.Select (c => (c, m: c.GetType ().GetMethod (w[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes)))
					.FirstOrDefault (p => p.m != null);
				if (call.m == null)
					throw new ArgumentException ("unknown command " + w[0]);
				// DoNotWrapExceptions lets the script's own exception reach the catch below
				// instead of a TargetInvocationException, so its message is printed.
				Engine.Frame (() => call.m.Invoke (call.c, BindingFlags.DoNotWrapExceptions, null, null, null));
				break;
			}
		} catch (Exception e) {
			// Any failure, from a missing word to an exception inside a frame, prints its message
			// and the loop carries on.
			Console.WriteLine (e.Message);
		}
	}
}
