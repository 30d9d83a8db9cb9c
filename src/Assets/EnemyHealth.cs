/*
 * Gives each enemy its maximum HP from the "Monster" data table, chosen by enemyID, and scales a
 * health bar to show the current fraction. Start calls setHP first and only then copies the
 * maximum into cur_Health. Update redraws the bar every frame from cur_Health divided by
 * max_Health. cur_Health is static, so every EnemyHealth instance reads and writes one shared
 * value.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnemyHealth : MonoBehaviour {

    float max_Health;

    /// <summary>
    /// Each of these fields is written only when enemyID matches its number, and its value is
    /// copied straight into max_Health.
    /// </summary>
    float monster0_MaxHP;
    float monster1_MaxHP;
    float monster2_MaxHP;
    float monster3_MaxHP;
    float monster4_MaxHP;
    float monster5_MaxHP;
    float monster6_MaxHP;
    float monster7_MaxHP;
    float monster8_MaxHP;
    float monster9_MaxHP;
    float monster10_MaxHP;
    float monster11_MaxHP;
    float monster12_MaxHP;
    float monster13_MaxHP;
    float monster14_MaxHP;
    float monster15_MaxHP;
    float monster16_MaxHP;
    float monster17_MaxHP;
    float monster18_MaxHP;
    float monster19_MaxHP;
    float monster20_MaxHP;
    float monster21_MaxHP;
    float monster22_MaxHP;
    float monster23_MaxHP;
    float monster24_MaxHP;
    float monster25_MaxHP;
    float monster26_MaxHP;
    float monster27_MaxHP;
    float monster28_MaxHP;
    float monster29_MaxHP;
    float monster30_MaxHP;
    float monster31_MaxHP;
    float monster32_MaxHP;
    float monster33_MaxHP;
    float monster34_MaxHP;
    float monster35_MaxHP;
    float monster36_MaxHP;

    /// <summary>
    /// There is one value for all instances. Every enemy's Start resets it to that enemy's own
    /// maximum, and every bar divides it by its own max_Health. With maxima of 100 and 400 and a
    /// cur_Health of 100, the bars show 1.0 and 0.25.
    /// </summary>
    public static float cur_Health = 0;

    public float enemyID;

    public GameObject healthBar;

    // Use this for initialization
    void Start () {
        // setHP must come first; otherwise cur_Health would receive the default max_Health of 0.
        setHP();
        cur_Health = max_Health;
    }

    // Update is called once per frame
    void Update () {
        UpdateHealthBar();
    }

    public void UpdateHealthBar() {
        // For example, a max of 200 with cur_Health at 50 gives 0.25. If max_Health is 0, the
        // division produces NaN or infinity instead of a fraction.
        float calc_Health = cur_Health / max_Health;
        SetHealthBar(calc_Health);
    }

    public void SetHealthBar(float myHealth) {
        // Only the x scale changes, and y and z are kept. The value is not clamped, so a health
        // above the maximum stretches the bar past full width.
        healthBar.transform.localScale = new Vector3(myHealth, healthBar.transform.localScale.y, healthBar.transform.localScale.z);
    }
    
    public void setHP() {
        // The table is looked up on every call.
        var _monsterDocsData = DocsPin.DocsRoot.findData("Monster");
        // The ifs are not chained with else, so all 37 tests run. Because enemyID is a float, only
        // exact whole values from 0 to 36 match. Any other value leaves max_Health at 0.
        if (enemyID == 0) {
            monster0_MaxHP = _monsterDocsData.get<float>("Monster_0", "EnemyHP");
            max_Health = monster0_MaxHP;
        }
        if (enemyID == 1) {
            monster1_MaxHP = _monsterDocsData.get<float>("Monster_1", "EnemyHP");
            max_Health = monster1_MaxHP;
        }
        if (enemyID == 2) {
            monster2_MaxHP = _monsterDocsData.get<float>("Monster_2", "EnemyHP");
            max_Health = monster2_MaxHP;
        }
        if (enemyID == 3) {
            monster3_MaxHP = _monsterDocsData.get<float>("Monster_3", "EnemyHP");
            max_Health = monster3_MaxHP;
        }
        if (enemyID == 4) {
            monster4_MaxHP = _monsterDocsData.get<float>("Monster_4", "EnemyHP");
            max_Health = monster4_MaxHP;
        }
        if (enemyID == 5) {
            monster5_MaxHP = _monsterDocsData.get<float>("Monster_5", "EnemyHP");
            max_Health = monster5_MaxHP;
        }
        if (enemyID == 6) {
            monster6_MaxHP = _monsterDocsData.get<float>("Monster_6", "EnemyHP");
            max_Health = monster6_MaxHP;
        }
        if (enemyID == 7) {
            monster7_MaxHP = _monsterDocsData.get<float>("Monster_7", "EnemyHP");
            max_Health = monster7_MaxHP;
        }
        if (enemyID == 8) {
            monster8_MaxHP = _monsterDocsData.get<float>("Monster_8", "EnemyHP");
            max_Health = monster8_MaxHP;
        }
        if (enemyID == 9) {
            monster9_MaxHP = _monsterDocsData.get<float>("Monster_9", "EnemyHP");
            max_Health = monster9_MaxHP;
        }
        // Rows are named "Monster_" followed by the id, so each new id needs both a matching row
        // and its own branch here.
        if (enemyID == 10) {
            monster10_MaxHP = _monsterDocsData.get<float>("Monster_10", "EnemyHP");
            max_Health = monster10_MaxHP;
        }
        if (enemyID == 11) {
            monster11_MaxHP = _monsterDocsData.get<float>("Monster_11", "EnemyHP");
            max_Health = monster11_MaxHP;
        }
        if (enemyID == 12) {
            monster12_MaxHP = _monsterDocsData.get<float>("Monster_12", "EnemyHP");
            max_Health = monster12_MaxHP;
        }
        if (enemyID == 13) {
            monster13_MaxHP = _monsterDocsData.get<float>("Monster_13", "EnemyHP");
            max_Health = monster13_MaxHP;
        }
        if (enemyID == 14) {
            monster14_MaxHP = _monsterDocsData.get<float>("Monster_14", "EnemyHP");
            max_Health = monster14_MaxHP;
        }
        if (enemyID == 15) {
            monster15_MaxHP = _monsterDocsData.get<float>("Monster_15", "EnemyHP");
            max_Health = monster15_MaxHP;
        }
        if (enemyID == 16) {
            monster16_MaxHP = _monsterDocsData.get<float>("Monster_16", "EnemyHP");
            max_Health = monster16_MaxHP;
        }
        if (enemyID == 17) {
            monster17_MaxHP = _monsterDocsData.get<float>("Monster_17", "EnemyHP");
            max_Health = monster17_MaxHP;
        }
        if (enemyID == 18) {
            monster18_MaxHP = _monsterDocsData.get<float>("Monster_18", "EnemyHP");
            max_Health = monster18_MaxHP;
        }
        if (enemyID == 19) {
            monster19_MaxHP = _monsterDocsData.get<float>("Monster_19", "EnemyHP");
            max_Health = monster19_MaxHP;
        }
        if (enemyID == 20) {
            monster20_MaxHP = _monsterDocsData.get<float>("Monster_20", "EnemyHP");
            max_Health = monster20_MaxHP;
        }
        if (enemyID == 21) {
            monster21_MaxHP = _monsterDocsData.get<float>("Monster_21", "EnemyHP");
            max_Health = monster21_MaxHP;
        }
        if (enemyID == 22) {
            monster22_MaxHP = _monsterDocsData.get<float>("Monster_22", "EnemyHP");
            max_Health = monster22_MaxHP;
        }
        if (enemyID == 23) {
            monster23_MaxHP = _monsterDocsData.get<float>("Monster_23", "EnemyHP");
            max_Health = monster23_MaxHP;
        }
        if (enemyID == 24) {
            monster24_MaxHP = _monsterDocsData.get<float>("Monster_24", "EnemyHP");
            max_Health = monster24_MaxHP;
        }
        if (enemyID == 25) {
            monster25_MaxHP = _monsterDocsData.get<float>("Monster_25", "EnemyHP");
            max_Health = monster25_MaxHP;
        }
        if (enemyID == 26) {
            monster26_MaxHP = _monsterDocsData.get<float>("Monster_26", "EnemyHP");
            max_Health = monster26_MaxHP;
        }
        if (enemyID == 27) {
            monster27_MaxHP = _monsterDocsData.get<float>("Monster_27", "EnemyHP");
            max_Health = monster27_MaxHP;
        }
        if (enemyID == 28) {
            monster28_MaxHP = _monsterDocsData.get<float>("Monster_28", "EnemyHP");
            max_Health = monster28_MaxHP;
        }
        if (enemyID == 29) {
            monster29_MaxHP = _monsterDocsData.get<float>("Monster_29", "EnemyHP");
            max_Health = monster29_MaxHP;
        }
        if (enemyID == 30) {
            monster30_MaxHP = _monsterDocsData.get<float>("Monster_30", "EnemyHP");
            max_Health = monster30_MaxHP;
        }
        if (enemyID == 31) {
            monster31_MaxHP = _monsterDocsData.get<float>("Monster_31", "EnemyHP");
            max_Health = monster31_MaxHP;
        }
        if (enemyID == 32) {
            monster32_MaxHP = _monsterDocsData.get<float>("Monster_32", "EnemyHP");
            max_Health = monster32_MaxHP;
        }
        if (enemyID == 33) {
            monster33_MaxHP = _monsterDocsData.get<float>("Monster_33", "EnemyHP");
            max_Health = monster33_MaxHP;
        }
        if (enemyID == 34) {
            monster34_MaxHP = _monsterDocsData.get<float>("Monster_34", "EnemyHP");
            max_Health = monster34_MaxHP;
        }
        if (enemyID == 35) {
            monster35_MaxHP = _monsterDocsData.get<float>("Monster_35", "EnemyHP");
            max_Health = monster35_MaxHP;
        }
        // Id 36 is the last one handled, which gives 37 possible monsters.
        if (enemyID == 36) {
            monster36_MaxHP = _monsterDocsData.get<float>("Monster_36", "EnemyHP");
            max_Health = monster36_MaxHP;
        }
    }

}
