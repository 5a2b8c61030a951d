// Stand-in for Unity's scene objects (UnityEngine.Object, GameObject, Component, MonoBehaviour,
// Transform): only the members the scripts and the host call, over the frame loop in Engine.cs.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using V3 = System.Numerics.Vector3;
using Q = System.Numerics.Quaternion;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool destroyed;

		public static implicit operator bool (Object o) {
			return (object)o != null && !o.destroyed;
		}

		public static void Destroy (Object obj, float t = 0) {
			Engine.destroys.Add (((GameObject)obj, Engine.time + t));
		}

		/// <summary>
		/// An active copy of the prefab, with copies of its components, put into the open scene.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject prefab = (GameObject)original;
			GameObject copy = new GameObject (prefab.name + "(Clone)") { tag = prefab.tag };
			foreach (Component c in prefab.components) {
				Component k = (Component)c.MemberwiseClone ();
				k.gameObject = copy;
				copy.components.Add (k);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Engine.Print (copy.name + " made");
			return copy;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.objects.Add (this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) {
			if (active != value)
				Engine.Print (name + (value ? " shown" : " hidden"));
			active = value;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> () where T : Component {
			return components.OfType<T> ().ToArray ();
		}

		public T AddComponent<T> () where T : Component, new() {
			T c = new T { gameObject = this };
			components.Add (c);
			return c;
		}

		/// <summary>
		/// The first active object of the open scene with that name, or null.
		/// </summary>
		public static GameObject Find (string name) {
			return Engine.objects.FirstOrDefault (o => o.name == name && o.activeInHierarchy);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}

		/// <summary>
		/// Searches this object, then its active children, depth first.
		/// </summary>
		public T GetComponentInChildren<T> () where T : Component {
			T found = GetComponent<T> ();
			foreach (Transform child in transform.children)
				if (found == null && child.gameObject.activeInHierarchy)
					found = child.GetComponentInChildren<T> ();
			return found;
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		public void StartCoroutine (IEnumerator routine) {
			Engine.Resume (this, routine);
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		internal readonly List<Transform> children = new List<Transform> ();
		Transform parentTransform;

		public Transform parent {
			get { return parentTransform; }
			set {
				parentTransform = value;
				value.children.Add (this);
			}
		}

		public Vector3 forward { get { return V3.Transform (V3.UnitZ, rotation); } }

		/// <summary>
		/// Turns forward towards the point, keeping up on the world's vertical.
		/// </summary>
		public void LookAt (Vector3 worldPosition) {
			V3 f = V3.Normalize ((V3)worldPosition - position);
			V3 r = V3.Normalize (V3.Cross (V3.UnitY, f));
			V3 u = V3.Cross (f, r);
			rotation = Q.CreateFromRotationMatrix (new System.Numerics.Matrix4x4 (r.X, r.Y, r.Z, 0, u.X, u.Y, u.Z, 0, f.X, f.Y, f.Z, 0, 0, 0, 0, 1));
		}

		/// <summary>
		/// Turns the position and the facing by angle degrees around the axis through point.
		/// </summary>
		public void RotateAround (Vector3 point, Vector3 axis, float angle) {
			Q turn = Q.CreateFromAxisAngle (V3.Normalize (axis), angle * System.MathF.PI / 180);
			position = (V3)point + V3.Transform ((V3)position - point, turn);
			rotation = turn * rotation;
		}
	}
}
