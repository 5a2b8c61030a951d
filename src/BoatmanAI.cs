/*
 * When the player enters this trigger, the object is destroyed, the static CaughtBoatWomenRed flag
 * is raised for Crocodile to poll, and GamePlay's enemy count is decremented.
 */
using UnityEngine;

public class BoatmanAI : MonoBehaviour 
{
    public static bool CaughtBoatWomenRed;

	// Use this for initialization
	void Start () 
	{

        CaughtBoatWomenRed=false;
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag=="Player")
        {
            
            Destroy(this.gameObject);
            CaughtBoatWomenRed=true;

            GameObject.Find("NGUICamera").GetComponent<GamePlay>().EnemyDeadDecrement();
            Debug.Log(" Enemy Caught");
        }
    }

}
