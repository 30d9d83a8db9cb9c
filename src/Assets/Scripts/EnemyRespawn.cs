/*
 * Spawns one enemy at a time from a list of prefabs. Each MonsterN method picks prefab index N,
 * spawns it at the enemyRespawn point through EnemyResp, then clears the static enemyOn gate.
 * After that, further MonsterN calls do nothing until EnemyManager's death sequence sets enemyOn
 * back to true. Each spawn also refills the player's health. The gate and the chosen index are
 * static, so every EnemyRespawn in the scene shares them.
 */
using UnityEngine;

public class EnemyRespawn : MonoBehaviour
{
    /// <summary>
    /// Prefabs indexed by enemyType; indexes run 0 to 36, so it needs at least 37 entries for every
    /// MonsterN to work.
    /// </summary>
    public GameObject[] enemy;
    /// <summary>
    /// Object whose position and rotation each spawned enemy copies.
    /// </summary>
    public GameObject enemyRespawn;

    /// <summary>
    /// Spawn gate: true lets the next spawn happen. It starts true so the first call works.
    /// </summary>
    public static bool enemyOn = true;
    /// <summary>
    /// Index into enemy for the next spawn, set by the MonsterN methods just before they call
    /// EnemyResp.
    /// </summary>
    public static int enemyType;

    void Start()
    {

    }

    void Update()
    {

    }
    /// <summary>
    /// Spawns enemy[enemyType] only while enemyOn is true, refilling player health first. A direct
    /// call leaves enemyOn unchanged; the MonsterN methods clear it after this returns.
    /// </summary>
    public void EnemyResp()
    {
        if (enemyOn)
        {
            PlayerHealth.cur_Health = PlayerHealth.max_Health;

            Instantiate(enemy[enemyType], enemyRespawn.gameObject.transform.position, enemyRespawn.gameObject.transform.rotation);
        }
    }

    /// <summary>
    /// Shows the pattern every MonsterN follows: with enemyOn true, it sets enemyType to 0, spawns
    /// enemy[0] and closes the gate. With enemyOn false, the call does nothing.
    /// </summary>
    public void Monster0()
    {
        if (enemyOn)
        {
            enemyType = 0;
            EnemyResp();
            // Cleared only after EnemyResp, whose own check needs the gate still open.
            enemyOn = false;
        }
    }
	
	public void Monster1()
    {
        if (enemyOn)
        {
            enemyType = 1;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster2()
    {
        if (enemyOn)
        {
            enemyType = 2;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster3()
    {
        if (enemyOn)
        {
            enemyType = 3;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster4()
    {
        if (enemyOn)
        {
            enemyType = 4;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster5()
    {
        if (enemyOn)
        {
            enemyType = 5;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster6()
    {
        if (enemyOn)
        {
            enemyType = 6;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster7()
    {
        if (enemyOn)
        {
            enemyType = 7;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster8()
    {
        if (enemyOn)
        {
            enemyType = 8;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster9()
    {
        if (enemyOn)
        {
            enemyType = 9;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	/// <summary>
	/// Same pattern with index 10; the method number and the index must match for the intended
	/// prefab to spawn.
	/// </summary>
	public void Monster10()
    {
        if (enemyOn)
        {
            enemyType = 10;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster11()
    {
        if (enemyOn)
        {
            enemyType = 11;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster12()
    {
        if (enemyOn)
        {
            enemyType = 12;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster13()
    {
        if (enemyOn)
        {
            enemyType = 13;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster14()
    {
        if (enemyOn)
        {
            enemyType = 14;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster15()
    {
        if (enemyOn)
        {
            enemyType = 15;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster16()
    {
        if (enemyOn)
        {
            enemyType = 16;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster17()
    {
        if (enemyOn)
        {
            enemyType = 17;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster18()
    {
        if (enemyOn)
        {
            enemyType = 18;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster19()
    {
        if (enemyOn)
        {
            enemyType = 19;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	/// <summary>
	/// Same pattern with index 20.
	/// </summary>
	public void Monster20()
    {
        if (enemyOn)
        {
            enemyType = 20;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster21()
    {
        if (enemyOn)
        {
            enemyType = 21;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster22()
    {
        if (enemyOn)
        {
            enemyType = 22;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster23()
    {
        if (enemyOn)
        {
            enemyType = 23;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster24()
    {
        if (enemyOn)
        {
            enemyType = 24;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster25()
    {
        if (enemyOn)
        {
            enemyType = 25;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster26()
    {
        if (enemyOn)
        {
            enemyType = 26;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster27()
    {
        if (enemyOn)
        {
            enemyType = 27;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster28()
    {
        if (enemyOn)
        {
            enemyType = 28;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster29()
    {
        if (enemyOn)
        {
            enemyType = 29;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	/// <summary>
	/// Same pattern with index 30.
	/// </summary>
	public void Monster30()
    {
        if (enemyOn)
        {
            enemyType = 30;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster31()
    {
        if (enemyOn)
        {
            enemyType = 31;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster32()
    {
        if (enemyOn)
        {
            enemyType = 32;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster33()
    {
        if (enemyOn)
        {
            enemyType = 33;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster34()
    {
        if (enemyOn)
        {
            enemyType = 34;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	public void Monster35()
    {
        if (enemyOn)
        {
            enemyType = 35;
            EnemyResp();
            enemyOn = false;
        }
    }
	
	/// <summary>
	/// Highest index. If enemy holds fewer than 37 entries, EnemyResp throws
	/// IndexOutOfRangeException before the gate is cleared.
	/// </summary>
	public void Monster36()
    {
        if (enemyOn)
        {
            enemyType = 36;
            EnemyResp();
            enemyOn = false;
        }
    }
}
