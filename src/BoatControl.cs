/*
 * Swaps this boat for a ragdoll copy when the player collides with it, then gives the animator a
 * new controller and activates the enemy object that Start hid.
 */
using UnityEngine;

public class BoatControl : MonoBehaviour {

	public GameObject BoatRagdoll;

	public GameObject EnemyRAINAI;

	public GameObject BoatWomen;

	public Animator animator;

	public RuntimeAnimatorController animatorcontroller;

	// Use this for initialization
	void Start () {
		EnemyRAINAI.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag == "Player") {

			Destroy(this.gameObject);
			// Destroy takes effect only at the end of the frame, so these lines still run and can
			// read this transform.
			GameObject ragdoll = Instantiate (BoatRagdoll, transform.position, transform.rotation) as GameObject;

			animator.runtimeAnimatorController = animatorcontroller;

			Destroy(ragdoll,3);

			EnemyRAINAI.SetActive(true);

		}
	}
}
