/*
 * Player controller. Every frame it recomputes the static attack, crit and attack-speed stats from
 * weapon, attack-type and treasure values, then fires an attack once the cooldown has passed. An
 * attack spawns the chosen projectile, but only while an enemy is in range and the player is
 * alive. Enemy attack triggers reduce PlayerHealth.cur_Health. At zero health, a coroutine plays
 * the death animation, restores health and sets EnemyRespawn.enemyOn.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerManager : MonoBehaviour {

    public GameObject[] attackType;
    public GameObject attackPoint;
    public static int attackTypeNumber;

    public static float PlayerWeaponAD;
    public static float playerADFomula;
    public static long playerAD;
    public static float criticalChance;
    public static float criticalDamage = 1.5f;
    public static bool critical;

    public GameObject attackSoundObj;
    public AudioClip attackSoundClip;
    private AudioSource attackSoundAudio;

    private float playerAttackSpeed = 1f;
    private Transform tra;
    private float nextplayerAttack;
    public static bool enemyInRange;
    public static bool isDead;
    public static bool isAttack;
    private Animator ani;

    public GameObject tx;

    // Use this for initialization
    void Start () {

        attackSoundAudio = attackSoundObj.GetComponent<AudioSource>();
        ani = GetComponent<Animator>();
        tra = attackPoint.GetComponent<Transform>();

    }

    // Update is called once per frame
    void Update () {

        CanAttack();
        // TreasureManager.auTotal is a percentage. For example, weapon AD 100 with no attack-type
        // bonus and auTotal 20 gives 100 × 1.2 = 120.
        playerADFomula = PlayerWeaponAD * (1 + AttackTypeManager.attackType1Option / 100) * (1 + TreasureManager.auTotal / 100);
        // The base is 20, compared in CritChance against a roll from 0 to 99. With no treasure
        // bonus, this gives a 20% crit chance.
        criticalChance = 20 + (TreasureManager.ccTotal);
        // With cdTotal 0 and no attack-type bonus, this gives 0.5 + 1 = 1.5.
        criticalDamage = 0.5f + ((1 + TreasureManager.cdTotal / 100) * (1 + AttackTypeManager.attackType2Option / 100));
        // Seconds between attacks. For example, asTotal 10 gives 1.1.
        playerAttackSpeed = 1.2f - (TreasureManager.asTotal / 100);


    }

    void OnTriggerEnter2D(Collider2D other)
    {

        if(!isDead)
        {

            // Hits are ignored while the player or the attacking enemy is dead.
            if (other.transform.tag == "EnemyAttack" && !EnemyManager.isDead)
            {

                PlayerTakeDamage(EnemyManager.enemyAD);
                PopUp(EnemyManager.enemyAD.ToString());

            }

            if (other.transform.tag == "InfinityEnemyAttack" && !InfinityEnemyManager.isDead)
            {

                PlayerTakeDamage(InfinityEnemyManager.enemyAD);
                PopUp(InfinityEnemyManager.enemyAD.ToString());

            }

        }

    }

    void CanAttack()
    {
        // The cooldown restarts whenever this check passes, even if Attack does nothing because no
        // enemy is in range.
        if (Time.time > nextplayerAttack)
        {
            nextplayerAttack = Time.time + playerAttackSpeed;
            Attack();
        }
    }

    public void Attack()
    {

        if (enemyInRange && !isDead)
        {

            attackSoundAudio.clip = attackSoundClip;
            attackSoundAudio.Play();

            ani.SetTrigger("Attack");

            // attackTypeNumber must be a valid index into attackType. The projectile spawns at the
            // attack point with the prefab's rotation.
            Instantiate(attackType[attackTypeNumber], tra.position, attackType[attackTypeNumber].transform.rotation);
            

        }

    }

    public static void CritChance()
    {

        // The integer overload excludes the upper bound, so the roll is 0 to 99.
        int randomNumber = Random.Range(0, 100);
        if (randomNumber < criticalChance)
        {

            critical = true;

        }
        else
        {

            critical = false;

        }

    }

    public void PlayerTakeDamage(float amount)
    {

        PlayerHealth.cur_Health -= amount;
        ani.SetTrigger("Hit");

        // Health is clamped at zero and enemyInRange is cleared so that no more attacks fire.
        if (PlayerHealth.cur_Health <= 0)
        {

            PlayerHealth.cur_Health = 0;
            StartCoroutine(PlayerDeath());
            enemyInRange = false;
        }

    }

    /// <summary>
    /// isDead blocks attacks and incoming hits for 2 seconds. Then health is restored to the
    /// maximum, and 1 second later enemyOn is set.
    /// </summary>
    IEnumerator PlayerDeath()
    {

        isDead = true;
        ani.SetTrigger("IsDead");
        yield return new WaitForSeconds(2f);

        ani.SetTrigger("Idle");
        isDead = false;
        PlayerHealth.cur_Health = PlayerHealth.max_Health;
        yield return new WaitForSeconds(1);
        EnemyRespawn.enemyOn = true;

    }

    public void PopUp(string text)
    {

        // The damage number spawns at the player's position and is destroyed after 2 seconds.
        GameObject textObj = Instantiate(tx, transform.position, transform.rotation) as GameObject;
        TextMesh textMesh = textObj.GetComponent<TextMesh>();
        textMesh.text = text;
        Destroy(textObj.gameObject, 2f);


    }


}
