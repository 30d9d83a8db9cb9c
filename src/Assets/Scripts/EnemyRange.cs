/*
 * Sets EnemyManager's shared playerInRange flag while a collider tagged "player" is inside this
 * trigger, and clears it when that collider leaves.
 */
using UnityEngine;

public class EnemyRange : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {

    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag =="player")
        {
            Debug.Log("player");
            EnemyManager.playerInRange = true;
        }
    }
    void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "player")
        {
            EnemyManager.playerInRange = false;
        }
    }
}
