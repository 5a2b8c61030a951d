// Stand-in for the Unity engine's runtime: scenes, the frame loop (Start, Update, coroutines,
// OnAnimatorMove, Destroy and LoadLevel at the end of the frame), contacts, and the static
// services the scripts call (Time, Application, Debug, PlayerPrefs). The host drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		public const float Step = 1 / 60f;
		/// <summary>
		/// The host's builder: makes the objects of scene n.
		/// </summary>
		public static Action<int> Build;
		public static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<(GameObject obj, double at)> destroys = new List<(GameObject, double)> ();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, double at)> routines = new List<(MonoBehaviour, IEnumerator, double)> ();
		internal static double time;
		internal static int next = -1;
		static bool building;

		/// <summary>
		/// One line for each change a player would see or hear; none while a scene is built.
		/// </summary>
		public static void Print (string line) {
			if (!building)
				Console.WriteLine (line);
		}

		public static void Load (int level) {
			objects.ForEach (o => o.destroyed = true);
			objects.Clear ();
			destroys.Clear ();
			routines.Clear ();
			Application.loadedLevel = level;
			building = true;
			Build (level);
			building = false;
			Print ("scene " + level + " loaded");
		}

		/// <summary>
		/// One frame: Start for new behaviours, the input (contacts, button presses), Update,
		/// coroutines that are due, OnAnimatorMove, then the end of the frame. Destroy takes effect
		/// at the end of the input and at the end of the frame.
		/// </summary>
		public static void Frame (Action input = null) {
			Time.deltaTime = Step * Time.timeScale;
			time += Time.deltaTime;
			foreach (MonoBehaviour b in Behaviours ().Where (b => !b.started)) {
				b.started = true;
				Send (b, "Start");
			}
			input?.Invoke ();
			// As in Unity, what the contacts destroyed is gone before Update.
			RemoveDestroyed ();
			foreach (MonoBehaviour b in Behaviours ().Where (b => b.started))
				Send (b, "Update");
			foreach (var r in routines.ToList ())
				if (r.at <= time + 1e-4) {
					routines.Remove (r);
					if (r.owner.gameObject.activeInHierarchy && objects.Contains (r.owner.gameObject))
						Resume (r.owner, r.routine);
				}
			foreach (MonoBehaviour b in Behaviours ().Where (b => b.GetComponent<Animator> ()))
				Send (b, "OnAnimatorMove");
			RemoveDestroyed ();
			if (next >= 0) {
				int level = next;
				next = -1;
				Load (level);
			}
		}

		public static void Run (float seconds) {
			for (int i = (int)MathF.Round (seconds / Step); i > 0; i--)
				Frame ();
		}

		/// <summary>
		/// a meets b: OnTriggerEnter when either collider is a trigger, else OnCollisionEnter,
		/// sent to both objects, each with the other's Collider or Collision.
		/// </summary>
		public static void Touch (GameObject a, GameObject b) {
			Contact (a, b, "OnTriggerEnter", "OnCollisionEnter");
		}

		public static void Leave (GameObject a, GameObject b) {
			Contact (a, b, "OnTriggerExit", "OnCollisionExit");
		}

		static void Contact (GameObject a, GameObject b, string trigger, string collision) {
			bool isTrigger = a.GetComponent<Collider> ().isTrigger || b.GetComponent<Collider> ().isTrigger;
			foreach (var (self, other) in new[] { (a, b), (b, a) })
				if (self.activeInHierarchy)
					foreach (MonoBehaviour m in self.components.OfType<MonoBehaviour> ().ToList ())
						Send (m, isTrigger ? trigger : collision, isTrigger ? other.GetComponent<Collider> () : new Collision (other));
		}

		internal static void Resume (MonoBehaviour owner, IEnumerator routine) {
			if (routine.MoveNext ())
				routines.Add ((owner, routine, time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		static List<MonoBehaviour> Behaviours () {
			return objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
		}

		static void Send (MonoBehaviour b, string message, params object[] args) {
			b.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke (b, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		static void RemoveDestroyed () {
			foreach (var d in destroys.Where (d => d.at <= time + 1e-4).ToList ()) {
				destroys.Remove (d);
				Remove (d.obj);
			}
		}

		static void Remove (GameObject o) {
			if (!objects.Remove (o))
				return;
			o.destroyed = true;
			Print (o.name + " removed");
			foreach (Transform child in o.transform.children)
				Remove (child.gameObject);
		}
	}

	public static class Time {
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public static class Application {
		public static int loadedLevel { get; internal set; }

		/// <summary>
		/// Takes effect at the end of the frame.
		/// </summary>
		public static void LoadLevel (int index) {
			Engine.next = index;
		}

		public static void OpenURL (string url) {
			Engine.Print ("OpenURL " + url);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Engine.Print (message?.ToString ());
		}
	}

	/// <summary>
	/// Keeps its values in a file beside the program, between runs.
	/// </summary>
	public static class PlayerPrefs {
		static readonly string path = Path.Combine (AppContext.BaseDirectory, "PlayerPrefs.txt");

		static Dictionary<string, int> Read () {
			return File.Exists (path) ? File.ReadAllLines (path).Select (l => l.Split ('=')).ToDictionary (p => p[0], p => int.Parse (p[1])) : new Dictionary<string, int> ();
		}

		public static int GetInt (string key) {
			return Read ().GetValueOrDefault (key);
		}

		public static void SetInt (string key, int value) {
			Dictionary<string, int> prefs = Read ();
			prefs[key] = value;
			File.WriteAllLines (path, prefs.Select (p => p.Key + "=" + p.Value));
		}

		public static void DeleteAll () {
			File.Delete (path);
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public class RequireComponent : Attribute {
		public RequireComponent (Type requiredComponent) {
		}
	}
}
