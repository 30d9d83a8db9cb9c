/*
 * Whenever infinity mode is on and the regular respawner has set enemyOn, spawns one infinity
 * enemy and heals the player to full; InfinityStart turns the mode on only while enemyOn is set.
 */
using UnityEngine;

public class InfinityRespawn : MonoBehaviour
{
    public GameObject infinityEnemy;
    public GameObject infinityRespawn;

    public static bool infinityOn;

    void Start()
    {

    }

    void Update()
    {
        if (infinityOn && EnemyRespawn.enemyOn)
        {
            PlayerHealth.cur_Health = PlayerHealth.max_Health;

            Instantiate(infinityEnemy, infinityRespawn.gameObject.transform.position, infinityRespawn.gameObject.transform.rotation);
            EnemyRespawn.enemyOn = false;
        }
    }

    public void InfinityStart()
    {
        if (EnemyRespawn.enemyOn)
        {
            infinityOn = true;
        }
    }
}
