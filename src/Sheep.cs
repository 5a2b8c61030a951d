using UnityEngine;

public class Sheep : MonoBehaviour {

    public static bool CaughtSheep;

	// Use this for initialization
	void Start () {
        // Static and shared; each Start clears it.
        CaughtSheep=false;
	}

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag=="Player")
        {
            Destroy(this.gameObject);
            // Crocodile shows SheepRagdoll while this flag is set.
            CaughtSheep=true;
            GameObject.Find("NGUICamera").GetComponent<GamePlay>().EnemyDeadDecrement();
            Debug.Log(" Enemy Caught");
        }
    }
}
