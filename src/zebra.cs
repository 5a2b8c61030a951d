using UnityEngine;

public class zebra : MonoBehaviour {

    public static bool CaughtZebra;

	// Use this for initialization
	void Start () {
        // Static and shared; each Start clears it.
        CaughtZebra=false;
	}

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag=="Player")
        {
            Destroy(this.gameObject);
            // Crocodile shows ZebraRagdoll while this flag is set.
            CaughtZebra=true;
            GameObject.Find("NGUICamera").GetComponent<GamePlay>().EnemyDeadDecrement();
            Debug.Log(" Enemy Caught");
        }
    }
}
