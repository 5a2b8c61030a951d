using UnityEngine;

public class CrocoDetect : MonoBehaviour {
    /// <summary>
    /// Static and shared; Crocodile reads it to choose between walk or run and swim.
    /// </summary>
    public static bool Enterwater;

	// Use this for initialization
	void Start () {
        Enterwater = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnTriggerEnter(Collider mycollider)
    {
        // The tag tested is this object's own, so any entering collider sets the flag.
        if (this.gameObject.tag=="water")
        {
            Enterwater=true;
            Debug.Log("enter water");
        }
    }
    void OnTriggerExit(Collider mycollider)
    {
        if (this.gameObject.tag=="water")
        {
            Enterwater=false;
        }
    }
}
