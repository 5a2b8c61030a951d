/*
 * Player contact with this trigger destroys the object, raises the static CaughtBoatWomenPink flag
 * that Crocodile polls and later clears, and lowers GamePlay's enemy count.
 */
using UnityEngine;

public class BoatwomenPinkClothes : MonoBehaviour {

    public static bool CaughtBoatWomenPink;

	// Use this for initialization
	void Start () {
        CaughtBoatWomenPink=false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag=="Player")
        {
            Destroy(this.gameObject);
            CaughtBoatWomenPink=true;
            GameObject.Find("NGUICamera").GetComponent<GamePlay>().EnemyDeadDecrement();
            Debug.Log(" Enemy Caught");

        }

    }
}
