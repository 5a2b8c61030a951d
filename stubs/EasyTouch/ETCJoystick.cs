// Stand-in for Easy Touch's joystick: two axes, each with enable and speed, printed when they change.
using UnityEngine;

public class ETCJoystick : MonoBehaviour {
	public ETCAxis axisX = new ETCAxis ("axisX");
	public ETCAxis axisY = new ETCAxis ("axisY");
}

public class ETCAxis {
	readonly string name;
	bool enabled = true;
	float axisSpeed;

	public ETCAxis (string name) {
		this.name = name;
	}

	public bool enable {
		get { return enabled; }
		set {
			if (enabled != value)
				Engine.Print ("joystick " + name + (value ? " unlocked" : " locked"));
			enabled = value;
		}
	}

	public float speed {
		get { return axisSpeed; }
		set {
			if (axisSpeed != value)
				Engine.Print ("joystick " + name + " speed " + value);
			axisSpeed = value;
		}
	}
}
