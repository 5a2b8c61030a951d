// Stand-in for RAIN AI's rig: an AI whose working memory holds named items, which the behaviour
// (here the host) sets and HumanAI reads.
using System.Collections.Generic;
using UnityEngine;

namespace RAIN.Core {

	public class AIRig : MonoBehaviour {
		public AI AI = new AI ();
	}

	public class AI {
		public Memory WorkingMemory = new Memory ();
	}

	public class Memory {
		readonly Dictionary<string, object> items = new Dictionary<string, object> ();

		public T GetItem<T> (string name) {
			return items.TryGetValue (name, out object value) ? (T)value : default (T);
		}

		public void SetItem<T> (string name, T value) {
			items[name] = value;
		}
	}
}
