/*
 * Keeps the player's maximum and current health in static fields and scales the health bar's width
 * to match. The maximum is recalculated every frame from treasure bonuses. While healthCharge and
 * EnemyRespawn.enemyOn are both true, current health is refilled to that maximum every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerHealth : MonoBehaviour {

    public static float max_Health;
    public static float cur_Health;
    public static bool healthCharge;

    public GameObject healthBar;

    private float HP = 100f;
    // Use this for initialization
    void Start () {

        HP = 100f;
        healthCharge = true;

        max_Health = HP + TreasureManager.hpTotal;
        cur_Health = max_Health;

    }
	
	// Update is called once per frame
	void Update () {
        
        // huTotal is a float, so the percentage division keeps fractions. For example, HP 100,
        // hpTotal 50 and huTotal 20 give 150 × 1.2 = 180.
        max_Health = (HP + TreasureManager.hpTotal) * (1 + TreasureManager.huTotal / 100);
        
        if(healthCharge && EnemyRespawn.enemyOn)
        {
            cur_Health = max_Health;
        }

        UpdateHealthBar();

    }

    public void UpdateHealthBar()
    {

        // Clamped to the range 0 to 1 and applied as the bar's x scale. For example, 45 out of 180
        // gives 0.25.
        float calc_Health = cur_Health / max_Health;

        if (calc_Health > 1)
        {
            calc_Health = 1;
        }
        if (calc_Health < 0)
        {
            calc_Health = 0;
        }

        SetHealthBar(calc_Health);

    }

    public void SetHealthBar(float myHealth)
    {

        healthBar.transform.localScale = new Vector3(myHealth, healthBar.transform.localScale.y, healthBar.transform.localScale.z);

    }

}
