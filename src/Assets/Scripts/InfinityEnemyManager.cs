/*
 * Drives the endless-mode enemy. Start scales its attack and health by the current stage, using
 * the Infinity row of the Monster table. Update fires attack prefabs while the player's range
 * touches the enemy and sizes the health bar, and hits from PlayerAttack objects drain health. At
 * zero health, a one-second Death coroutine clears the stage, refills the player, sets
 * EnemyRespawn.enemyOn and destroys the parent prefab; if the player dies first, the mode ends and
 * the stage returns to 1.
 */
using System.Collections;
using UnityEngine;
using DocsPin;

public class InfinityEnemyManager : MonoBehaviour
{
    public GameObject attackType;
    public GameObject attackPoint;
    public GameObject healthBar;
    public GameObject tx;

    public static float enemyAD = 0;
    public float enemyAttackSpeed = 1f;

    /// <summary>
    /// Static, so shared by every instance; Start resets both for each new enemy.
    /// </summary>
    public static bool isDead;
    public static bool playerInRange;

    private float max_Health;
    private float cur_Health;

    private float nextEnemyAttack;

    void Start()
    {
        playerInRange = false;
        isDead = false;

        DocsData root = DocsRoot.findData("Monster");
        // Both values scale linearly with the stage: at stage 3, health is three times the table's
        // EnemyHP.
        enemyAD = root.get<float>("Infinity", "EnemyAverageAD") * InfinityStageManager.stage;
        max_Health = root.get<float>("Infinity", "EnemyHP") * InfinityStageManager.stage;
        cur_Health = max_Health;
    }

    void Update()
    {
        Attack();
        healthBar.transform.localScale = new Vector3(cur_Health / max_Health, healthBar.transform.localScale.y, healthBar.transform.localScale.z);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.transform.tag == "PlayerAttack")
        {
            PopUp(PlayerManager.playerAD.ToString());
            TakeDamage(PlayerManager.playerAD);
        }
        if (other.transform.tag == "PlayerRange")
        {
            playerInRange = true;
        }
    }

    void Attack()
    {
        if (!isDead)
        {
            if (playerInRange && Time.time > nextEnemyAttack)
            {
                nextEnemyAttack = Time.time + enemyAttackSpeed;

                Instantiate(attackType, attackPoint.transform.position, attackPoint.transform.rotation);
            }
            if (PlayerManager.isDead)
            {
                InfinityRespawn.infinityOn = false;
                InfinityStageManager.stage = 1;
                Destroy(gameObject.transform.parent.gameObject);
            }
        }
    }

    public void TakeDamage(float amount)
    {
        cur_Health -= amount;

        // StartCoroutine runs Death up to its first yield at once, setting isDead, so later hits
        // in the same frame do not start a second Death.
        if (cur_Health <= 0f && !isDead)
        {
            cur_Health = 0f;
            playerInRange = false;
            PlayerManager.enemyInRange = false;
            StartCoroutine(Death());
        }
    }

    IEnumerator Death()
    {
        isDead = true;

        yield return new WaitForSeconds(1);

        StageClear();
        PlayerHealth.cur_Health = PlayerHealth.max_Health;

        EnemyRespawn.enemyOn = true;
        Destroy(gameObject.transform.parent.gameObject);
    }

    public void StageClear()
    {
        if (InfinityStageManager.stage > InfinityStageManager.bestStage)
        {
            InfinityStageManager.bestStage = InfinityStageManager.stage;
        }
        InfinityStageManager.stage++;

        if (Random.Range(0, 100) < GameManager.featherChance)
        {
            // The stage was already raised, so clearing stage 2 with an option of 0 gives 3 × 100
            // / 100 = 3 feathers.
            GameManager.cur_feather += System.Convert.ToInt64(Mathf.Ceil(InfinityStageManager.stage * (100 + AttackTypeManager.attackType4Option) / 100));
        }
    }

    public void PopUp(string text)
    {
        GameObject textObj = Instantiate(tx, transform.position, transform.rotation) as GameObject;
        textObj.GetComponent<TextMesh>().text = text;
        Destroy(textObj, 2);
    }
}
