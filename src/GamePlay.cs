using UnityEngine;

/// <summary>
/// The level's controller, on the object named NGUICamera: counts the prey down and saves the
/// level as cleared when the last is caught.
/// </summary>
public class GamePlay : MonoBehaviour {

	public static bool CrySound;
	public static bool IsNitrosOn;
	/// <summary>
	/// The prey still to catch; each level sets its own.
	/// </summary>
	public int EnemiesLeft;

	// Spelled as MainMenu.Start reads them; index n - 1 is level n.
	static readonly string[] levelKeys = { "PPOne", "PPTwo", "PPThree", "PPFour", "PPFive", "PPSix", "PPSeven", "PPEight", "PPNine", "PPTen", "PPEleven", "PPTwelve" };

	public void EnemyDeadDecrement () {
		EnemiesLeft--;
		if (EnemiesLeft == 0) {
			int level = Application.loadedLevel;
			PlayerPrefs.SetInt (levelKeys[level - 1], level);
			Debug.Log ("Level " + level + " cleared");
		}
	}
}
