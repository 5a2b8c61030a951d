/*
 * Orbits the camera around the target's position as it was at Start, at 20 × 2.5 = 50 degrees per
 * second about the world up axis.
 */
using UnityEngine;

public class CameraRotateArroundCrocodile : MonoBehaviour {
    public Transform target;
    private Vector3 point;
    private float speedMod = 2.5f;
	// Use this for initialization
	void Start ()
    {
        // Read once, so the orbit centre does not follow the target if it moves.
        point = target.position;

        transform.LookAt(point);
	}
	void Update ()
    {
        transform.RotateAround(point, Vector3.up, 20.0f * Time.deltaTime * speedMod);
    }
}
