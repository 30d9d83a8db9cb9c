/*
 * Runs one enemy's combat life. It reads the enemy's attack and gold stats from the "Monster" docs
 * table by enemyID, fires attack prefabs at the player on a cooldown while the player is in range,
 * and takes damage from player attack triggers. When health reaches zero it runs a death sequence
 * that pays out gold and maybe a ruby, refills player health, reopens EnemyRespawn's spawn gate
 * and destroys the enemy's parent object. Awake caches components, Start loads stats and resets
 * the shared flags, and Update runs attacks and re-rolls the attack value. Health lives in
 * EnemyHealth's static field, and the attack value, gold, dead and in-range flags are static too,
 * so every instance shares them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DocsPin;

public class EnemyManager : MonoBehaviour
{
    #region enemy docs data
    /// <summary>
    /// Prefab spawned at attackPoint for each enemy attack.
    /// </summary>
    public GameObject attackType;
    public GameObject attackPoint;
    /// <summary>
    /// Hit effect prefab spawned at effectPoint when a player attack lands; each copy lives 0.5
    /// seconds.
    /// </summary>
    public GameObject effect;
    public GameObject effectPoint;
    /// <summary>
    /// Row selector for EnemyDocsSet: whole values 0 to 36 pick "Monster_0" to "Monster_36". Any
    /// other value, including a fractional one, matches no row.
    /// </summary>
    public float enemyID;

    /// <summary>
    /// Mean attack value from the docs table; each rolled enemyAD stays within 10% of it.
    /// </summary>
    private float enemyAverageAD;

    /// <summary>
    /// Base gold from the docs table, scaled by GameManager.enemyGetGoldFormula into enemyGetGold.
    /// </summary>
    private long enemyDropGold;
    #endregion

    /// <summary>
    /// Current attack value, re-rolled every adRandomSpeed seconds; static, so other scripts read
    /// it without a reference.
    /// </summary>
    public static float enemyAD = 0;
    /// <summary>
    /// Seconds between attacks: nextEnemyAttack is pushed this far ahead after each shot, so 1
    /// means at most one attack per second.
    /// </summary>
    public float enemyAttackSpeed = 1f;
    /// <summary>
    /// Seconds between re-rolls of enemyAD in Update.
    /// </summary>
    private float adRandomSpeed = 0.1f;

    /// <summary>
    /// Gold paid on death, already rounded up; converted to long when added to
    /// GameManager.cur_Gold.
    /// </summary>
    public static float enemyGetGold;

    /// <summary>
    /// Set when the death sequence starts and stops Attack from firing; shared by every enemy and
    /// reset in Start.
    /// </summary>
    public static bool isDead;
    /// <summary>
    /// Set by the "PlayerRange" trigger here and by EnemyRange; Attack fires only while it is true.
    /// </summary>
    public static bool playerInRange;

    #region private
    /// <summary>
    /// Time.time after which the next attack may fire.
    /// </summary>
    private float nextEnemyAttack;

    /// <summary>
    /// Time.time after which enemyAD is rolled again.
    /// </summary>
    private float nextADRandom;

    private Animator ani;

    private Transform attackPointTra;

    private Transform effectPointTra;

    private GameObject effectObj;

    public GameObject Coin;

    /// <summary>
    /// Ruby prefab, loaded from Resources in Start rather than assigned in the inspector.
    /// </summary>
    private GameObject ruby;

    /// <summary>
    /// Result of the latest RubyChance roll, read by Death.
    /// </summary>
    private bool rubyOn;

    /// <summary>
    /// Popup prefabs for normal and critical hits; each needs a TextMesh component.
    /// </summary>
    public GameObject tx;
    public GameObject txCrit;
    #endregion
    /// <summary>
    /// Caches the animator and the two spawn point transforms; attackPoint and effectPoint must be
    /// assigned before this runs.
    /// </summary>
    private void Awake()
    {
        ani = GetComponent<Animator>();
        attackPointTra = attackPoint.GetComponent<Transform>();
        effectPointTra = effectPoint.GetComponent<Transform>();
    }
    void Start()
    {
        // Resources.Load returns null when no asset named "Ruby" exists under a Resources folder,
        // and the cast then also gives null.
        ruby = Resources.Load("Ruby") as GameObject;

        // Clears static flags a previous enemy may have left set, since every instance shares
        // them.
        playerInRange = false;
        isDead = false;
        // Stats must load before the rolls below, or both rolls would use zero.
        EnemyDocsSet();
        // Rolls within ±10% of the average and rounds up: with an average of 100 the range is 90
        // to 110, and a roll of 97.3 gives 98.
        enemyAD = Mathf.Ceil(Random.Range(enemyAverageAD - enemyAverageAD / 10, enemyAverageAD + enemyAverageAD / 10));
        // Example: 50 base gold with a formula value of 1.25 gives 62.5, rounded up to 63.
        enemyGetGold = Mathf.Ceil(enemyDropGold * GameManager.enemyGetGoldFormula);
    }

    void Update()
    {
        // Attack runs every frame; only the re-roll below is throttled to once per adRandomSpeed.
        Attack();
        if (Time.time > nextADRandom)
        {
            nextADRandom = Time.time + adRandomSpeed;
            // Same ±10% window as Start but rounded down, so with an average of 100 a roll of 97.3
            // gives 97.
            enemyAD = Mathf.Floor(Random.Range(enemyAverageAD - enemyAverageAD / 10, enemyAverageAD + enemyAverageAD / 10));
            // Recomputed on each re-roll, so a change to GameManager.enemyGetGoldFormula reaches
            // the payout before death.
            enemyGetGold = Mathf.Ceil(enemyDropGold * GameManager.enemyGetGoldFormula);
        }
    }

    /// <summary>
    /// Player attack colliders deal damage, and the player's range collider marks the player as in
    /// range.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.transform.tag == "PlayerAttack")
        {
            // The popup shows the player's attack value, the same amount TakeDamage subtracts.
            PopUp(PlayerManager.playerAD.ToString());
            Effect();
            TakeDamage(PlayerManager.playerAD);
        }
        if (other.transform.tag == "PlayerRange")
        {
            playerInRange = true;
        }
    }
    public void Effect()
    {
        effectObj = Instantiate(effect, effectPointTra.position, effectPointTra.rotation) as GameObject;
        Destroy(effectObj, 0.5f);
    }
    /// <summary>
    /// While alive, fires once the player is in range and the cooldown has passed; it also removes
    /// this enemy when the player dies.
    /// </summary>
    void Attack()
    {
        if (!isDead)
        {
            if (playerInRange && Time.time > nextEnemyAttack)
            {
                nextEnemyAttack = Time.time + enemyAttackSpeed;

                Instantiate(attackType, attackPointTra.position, attackPointTra.rotation);
            }
            if (PlayerManager.isDead)
            {
                // Destroys the parent object, so the enemy must sit under a parent in the
                // hierarchy.
                Destroy(gameObject.transform.parent.gameObject);
            }
        }
    }
    /// <summary>
    /// Subtracts from the shared EnemyHealth.cur_Health and plays the hit animation. At zero or
    /// below it clamps health to zero, clears both range flags so neither side keeps attacking, and
    /// starts Death.
    /// </summary>
    public void TakeDamage(float amount)
    {
        EnemyHealth.cur_Health -= amount;

        ani.SetTrigger("IsHit");

        if (EnemyHealth.cur_Health <= 0f)
        {
            EnemyHealth.cur_Health = 0f;
            playerInRange = false;
            PlayerManager.enemyInRange = false;
            StartCoroutine(Death());
        }
    }
    /// <summary>
    /// Marks the enemy dead at once, then waits one second for the death animation before paying
    /// out a coin, a ruby if the roll succeeds, and gold. It then refills player health, sets
    /// EnemyRespawn.enemyOn so the next MonsterN call can spawn, and destroys the parent object.
    /// </summary>
    IEnumerator Death()
    {
        GameManager.enemy_Count++;
        ani.SetTrigger("IsDead");
        isDead = true;

        yield return new WaitForSeconds(1);

        CoinDrop();

        // The roll must come before the check, because rubyOn keeps the previous result.
        RubyChance();
        if (rubyOn)
        {
            RubyDrop();
            GameManager.cur_Ruby++;
        }

        // enemyGetGold is already a whole number, so the conversion keeps its value.
        GameManager.cur_Gold += System.Convert.ToInt64(enemyGetGold);
        PlayerHealth.cur_Health = PlayerHealth.max_Health;

        // Reopens the spawn gate that EnemyRespawn's MonsterN methods closed.
        EnemyRespawn.enemyOn = true;
        Destroy(gameObject.transform.parent.gameObject);
    }
    public void CoinDrop()
    {
        Instantiate(Coin, transform.position, transform.rotation);
    }
    public void RubyDrop()
    {
        Instantiate(ruby, transform.position, transform.rotation);
    }
    /// <summary>
    /// Random.Range with ints excludes the upper bound, so x runs 0 to 99 and rubyChance works as a
    /// percent. A value of 5 succeeds for x of 0 to 4, five chances in 100; 0 never succeeds and
    /// 100 or more always does.
    /// </summary>
    public void RubyChance()
    {
        int x = Random.Range(0, 100);
        if (x < GameManager.rubyChance)
        {
            rubyOn = true;
        }
        else
        {
            rubyOn = false;
        }
    }
    /// <summary>
    /// Picks the popup prefab by the player's critical flag and tints crit text red; each popup is
    /// destroyed after two seconds.
    /// </summary>
    public void PopUp(string text)
    {
        if (!PlayerManager.critical)
        {
            GameObject textObj = Instantiate(tx, transform.position, transform.rotation) as GameObject;
            TextMesh Text = textObj.GetComponent<TextMesh>();
            Text.text = text;

            Destroy(textObj.gameObject, 2);
        }
        if (PlayerManager.critical)
        {
            GameObject textCritObj = Instantiate(txCrit, transform.position, transform.rotation) as GameObject;
            TextMesh CritText = textCritObj.GetComponent<TextMesh>();
            CritText.text = text;
            CritText.color = Color.red;
            Destroy(textCritObj.gameObject, 2);
        }
    }
    /// <summary>
    /// Reads EnemyAverageAD and EnemyDropGold from the row matching enemyID. With no "Monster" data
    /// or an unmatched ID, both fields keep their previous values, which are zero on a fresh
    /// instance.
    /// </summary>
    public void EnemyDocsSet()
    {
        DocsData root = DocsRoot.findData("Monster");
        if (root != null)
        {
            if (enemyID == 0)
            {
                // Each branch reads the same two columns; only the row key changes with the ID.
                enemyAverageAD = root.get<float>("Monster_0", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_0", "EnemyDropGold");
            }

            if (enemyID == 1)
            {
                enemyAverageAD = root.get<float>("Monster_1", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_1", "EnemyDropGold");
            }

            if (enemyID == 2)
            {
                enemyAverageAD = root.get<float>("Monster_2", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_2", "EnemyDropGold");
            }

            if (enemyID == 3)
            {
                enemyAverageAD = root.get<float>("Monster_3", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_3", "EnemyDropGold");
            }

            if (enemyID == 4)
            {
                enemyAverageAD = root.get<float>("Monster_4", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_4", "EnemyDropGold");
            }

            if (enemyID == 5)
            {
                enemyAverageAD = root.get<float>("Monster_5", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_5", "EnemyDropGold");
            }

            if (enemyID == 6)
            {
                enemyAverageAD = root.get<float>("Monster_6", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_6", "EnemyDropGold");
            }

            if (enemyID == 7)
            {
                enemyAverageAD = root.get<float>("Monster_7", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_7", "EnemyDropGold");
            }

            if (enemyID == 8)
            {
                enemyAverageAD = root.get<float>("Monster_8", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_8", "EnemyDropGold");
            }

            if (enemyID == 9)
            {
                enemyAverageAD = root.get<float>("Monster_9", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_9", "EnemyDropGold");
            }

            if (enemyID == 10)
            {
                enemyAverageAD = root.get<float>("Monster_10", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_10", "EnemyDropGold");
            }

            if (enemyID == 11)
            {
                enemyAverageAD = root.get<float>("Monster_11", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_11", "EnemyDropGold");
            }

            if (enemyID == 12)
            {
                enemyAverageAD = root.get<float>("Monster_12", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_12", "EnemyDropGold");
            }

            if (enemyID == 13)
            {
                enemyAverageAD = root.get<float>("Monster_13", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_13", "EnemyDropGold");
            }

            if (enemyID == 14)
            {
                enemyAverageAD = root.get<float>("Monster_14", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_14", "EnemyDropGold");
            }

            if (enemyID == 15)
            {
                enemyAverageAD = root.get<float>("Monster_15", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_15", "EnemyDropGold");
            }

            if (enemyID == 16)
            {
                enemyAverageAD = root.get<float>("Monster_16", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_16", "EnemyDropGold");
            }

            if (enemyID == 17)
            {
                enemyAverageAD = root.get<float>("Monster_17", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_17", "EnemyDropGold");
            }

            if (enemyID == 18)
            {
                enemyAverageAD = root.get<float>("Monster_18", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_18", "EnemyDropGold");
            }

            if (enemyID == 19)
            {
                enemyAverageAD = root.get<float>("Monster_19", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_19", "EnemyDropGold");
            }

            if (enemyID == 20)
            {
                enemyAverageAD = root.get<float>("Monster_20", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_20", "EnemyDropGold");
            }

            if (enemyID == 21)
            {
                enemyAverageAD = root.get<float>("Monster_21", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_21", "EnemyDropGold");
            }

            if (enemyID == 22)
            {
                enemyAverageAD = root.get<float>("Monster_22", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_22", "EnemyDropGold");
            }

            if (enemyID == 23)
            {
                enemyAverageAD = root.get<float>("Monster_23", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_23", "EnemyDropGold");
            }

            if (enemyID == 24)
            {
                enemyAverageAD = root.get<float>("Monster_24", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_24", "EnemyDropGold");
            }

            if (enemyID == 25)
            {
                enemyAverageAD = root.get<float>("Monster_25", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_25", "EnemyDropGold");
            }

            if (enemyID == 26)
            {
                enemyAverageAD = root.get<float>("Monster_26", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_26", "EnemyDropGold");
            }

            if (enemyID == 27)
            {
                enemyAverageAD = root.get<float>("Monster_27", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_27", "EnemyDropGold");
            }

            if (enemyID == 28)
            {
                enemyAverageAD = root.get<float>("Monster_28", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_28", "EnemyDropGold");
            }

            if (enemyID == 29)
            {
                enemyAverageAD = root.get<float>("Monster_29", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_29", "EnemyDropGold");
            }

            if (enemyID == 30)
            {
                enemyAverageAD = root.get<float>("Monster_30", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_30", "EnemyDropGold");
            }

            if (enemyID == 31)
            {
                enemyAverageAD = root.get<float>("Monster_31", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_31", "EnemyDropGold");
            }

            if (enemyID == 32)
            {
                enemyAverageAD = root.get<float>("Monster_32", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_32", "EnemyDropGold");
            }

            if (enemyID == 33)
            {
                enemyAverageAD = root.get<float>("Monster_33", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_33", "EnemyDropGold");
            }

            if (enemyID == 34)
            {
                enemyAverageAD = root.get<float>("Monster_34", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_34", "EnemyDropGold");
            }

            if (enemyID == 35)
            {
                enemyAverageAD = root.get<float>("Monster_35", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_35", "EnemyDropGold");
            }

            if (enemyID == 36)
            {
                // Last row handled; higher IDs fall through every check.
                enemyAverageAD = root.get<float>("Monster_36", "EnemyAverageAD");
                enemyDropGold = root.get<long>("Monster_36", "EnemyDropGold");
            }
        }
    }
}
