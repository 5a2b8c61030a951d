/*
 * Keeps a static flag that is true while the player is inside this trigger, but only when this
 * object is tagged water; Crocodile reads it to choose between swimming and land movement.
 */
using UnityEngine;

public class CrocoDetect : MonoBehaviour {
    public static bool Enterwater;

	// Use this for initialization
	void Start () {
        Enterwater = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnTriggerEnter(Collider other)
    {
        if (this.gameObject.tag=="water" && other.gameObject.tag=="Player")
        {
            Enterwater=true;
            Debug.Log("enter water");
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (this.gameObject.tag=="water" && other.gameObject.tag=="Player")
        {
            Enterwater=false;
        }
    }
}
