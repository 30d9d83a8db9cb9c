using UnityEngine;

public class InfinityEnemyManager : MonoBehaviour
{
    public static float enemyAD = 0;

    public static bool isDead;
}
