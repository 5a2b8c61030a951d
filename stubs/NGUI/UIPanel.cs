// Stand-in for NGUI's UIPanel: only the alpha the menu sets, printed when it changes.
using UnityEngine;

public class UIPanel : MonoBehaviour {
	float panelAlpha = 1;

	public float alpha {
		get { return panelAlpha; }
		set {
			if (panelAlpha != value)
				Engine.Print (gameObject.name + " alpha " + value);
			panelAlpha = value;
		}
	}
}
