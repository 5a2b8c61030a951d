/*
 * Drives a RAIN-controlled character: while its "isrun" memory flag is set, the crying sound's
 * mute follows GamePlay.CrySound, and an Enemy touching the Player is destroyed and reported.
 */
using UnityEngine;
using RAIN.Core;

public class HumanAI : MonoBehaviour {

	/// <summary>
	/// Static, so every instance shares it; each Start resets it to false.
	/// </summary>
	public static bool CaughtEnemy;
	private AIRig agent;

	// Use this for initialization
	void Start () {

		CaughtEnemy = false;
		agent = GetComponentInChildren<AIRig>();
	
	}
	
	// Update is called once per frame
	void Update () {
		if (agent.AI.WorkingMemory.GetItem<bool>("isrun")){
		if(GamePlay.CrySound)
		{
				GameObject.Find("SoundOBJCrying").GetComponent<AudioSource>().mute = true;
		}
		else{
				GameObject.Find("SoundOBJCrying").GetComponent<AudioSource>().mute = false;
		}
		}
		
		}
	
   
     void OnTriggerEnter(Collider other)
    {
		if(this.gameObject.tag == "Enemy" && other.gameObject.tag == "Player")
		{
			Destroy(this.gameObject);
			GameObject.Find("SoundOBJCrying").GetComponent<AudioSource>().mute = true;
			CaughtEnemy = true;
			// Reports the catch to the GamePlay component on NGUICamera.
			GameObject.Find("NGUICamera").GetComponent<GamePlay>().EnemyDeadDecrement();
			Debug.Log(" Enemy Caught");
		}
        
    }
}
