/*
 * Keeps PlayerManager.enemyInRange up to date. It sets the flag when a collider tagged "Enemy"
 * enters this trigger and clears it when one leaves.
 */
using UnityEngine;

public class PlayerRange : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    private void OnTriggerEnter2D(Collider2D other)
    {
        if(other.transform.tag == "Enemy")
        {
            Debug.Log("enemy");
            PlayerManager.enemyInRange = true;

        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.transform.tag == "Enemy")
        {

        PlayerManager.enemyInRange = false;

        }
    }
}
