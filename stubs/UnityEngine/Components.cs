// Stand-in for Unity's maths types, assets and built-in components, with the members the scripts
// and the host call; each change a player would see or hear prints one line.
using System.Collections.Generic;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up { get { return new Vector3 (0, 1, 0); } }

		public static implicit operator System.Numerics.Vector3 (Vector3 v) {
			return new System.Numerics.Vector3 (v.x, v.y, v.z);
		}

		public static implicit operator Vector3 (System.Numerics.Vector3 v) {
			return new Vector3 (v.X, v.Y, v.Z);
		}

		public override string ToString () {
			return string.Format ("({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public static Quaternion identity { get { return System.Numerics.Quaternion.Identity; } }

		public static implicit operator System.Numerics.Quaternion (Quaternion q) {
			return new System.Numerics.Quaternion (q.x, q.y, q.z, q.w);
		}

		public static implicit operator Quaternion (System.Numerics.Quaternion q) {
			return new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W };
		}
	}

	public class Texture : Object {
	}

	public class Material : Object {
		Texture texture;

		public Texture mainTexture {
			get { return texture; }
			set {
				if (texture != value)
					Engine.Print (name + " texture " + value.name);
				texture = value;
			}
		}
	}

	public class Renderer : Component {
		public Material sharedMaterial;
	}

	public class AnimationClip : Object {
	}

	/// <summary>
	/// The legacy Animation component: Play prints the clip when it changes.
	/// </summary>
	public class Animation : Component {
		string playing;

		/// <summary>
		/// This always returns true and takes any name, as there is no clip list; Unity's
		/// Animation.Play returns false when it has no clip of that name.
		/// </summary>
		public bool Play (string animation) {
			if (playing != animation)
				Engine.Print (gameObject.name + " plays " + animation);
			playing = animation;
			return true;
		}

		/// <summary>
		/// This stays true until Play gets another name; in Unity a clip that does not loop stops
		/// counting as playing once it ends.
		/// </summary>
		public bool IsPlaying (string name) {
			return playing == name;
		}
	}

	public class RuntimeAnimatorController : Object {
	}

	public class Animator : Component {
		RuntimeAnimatorController controller;
		readonly Dictionary<string, float> floats = new Dictionary<string, float> ();

		public RuntimeAnimatorController runtimeAnimatorController {
			get { return controller; }
			set {
				if (controller != value)
					Engine.Print (gameObject.name + " animator controller " + value.name);
				controller = value;
			}
		}

		public float GetFloat (string name) {
			return floats.GetValueOrDefault (name);
		}

		public void SetFloat (string name, float value) {
			floats[name] = value;
		}
	}

	public class AudioSource : Component {
		bool muted;

		public bool mute {
			get { return muted; }
			set {
				if (muted != value)
					Engine.Print (gameObject.name + (value ? " muted" : " unmuted"));
				muted = value;
			}
		}
	}

	public class Collider : Component {
		public bool isTrigger;
	}

	public class Collision {
		public readonly GameObject gameObject;

		internal Collision (GameObject other) {
			gameObject = other;
		}
	}
}
