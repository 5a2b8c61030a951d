/*
 * When the player enters this trigger, the object is destroyed, the static CaughtBoatWomenBlack
 * flag is raised for Crocodile to react to, and GamePlay lowers its enemy count.
 */
using UnityEngine;

public class BoatWomenBlackClothes : MonoBehaviour {

    public static bool CaughtBoatWomenBlack;

	// Use this for initialization
	void Start () 
	{
        CaughtBoatWomenBlack=false;
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            Destroy(this.gameObject);
            CaughtBoatWomenBlack=true;

           GameObject.Find("NGUICamera").GetComponent<GamePlay>().EnemyDeadDecrement();
            Debug.Log(" Enemy Caught");
        }
    }
}
