/*
 * Keeps the shared currencies and enemy count, and each frame recomputes the gold multiplier and
 * the drop chances from treasure, attack-type and pet bonuses.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

    public static long cur_Gold;
    public static int cur_Ruby;
    public static long cur_feather;
    public static int enemy_Count;

    public static float enemyGetGoldFormula = 1;
    public static float rubyChance;
    public static float featherChance;

    // Update is called once per frame
    void Update () {

        enemyGetGoldFormula = (1 + TreasureManager.guTotal / 100) * (1 + AttackTypeManager.attackType3Option / 100);
        rubyChance = 5 + PetManager.pet1Total;
        // Used as a percent: 30 plus the pet bonus.
        featherChance = 30 + PetManager.pet2Total;

    }

}
