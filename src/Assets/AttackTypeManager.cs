/*
 * Holds each attack type's level, level cap, per-level increment, ruby price and resulting bonus
 * as static fields that the purchase, display and stats scripts share. Start loads the caps,
 * increments and prices for types 1 to 4 from the "AttackType" data table. Update then recomputes
 * every bonus each frame as increment times level, so a purchase shows up on the next frame. The
 * level fields are not assigned here, so they hold the int default of 0 until other code sets
 * them.
 */
using UnityEngine;
using UnityEngine.UI;

public class AttackTypeManager : MonoBehaviour {

    /// <summary>
    /// Type 0 has only a level and an option, with no cap, increment or price, and nothing in this
    /// class writes to them.
    /// </summary>
    public static int attackType0Lv;
    public static float attackType0Option;

    public static int attackType1Lv;
    public static int attackType1MaxLv;
    public static float attackType1Increase;
    public static float attackType1Option;
    public static int attackType1BuyRuby;

    public static int attackType2Lv;
    public static int attackType2MaxLv;
    public static float attackType2Increase;
    public static float attackType2Option;
    public static int attackType2BuyRuby;

    public static int attackType3Lv;
    public static int attackType3MaxLv;
    public static float attackType3Increase;
    public static float attackType3Option;
    public static int attackType3BuyRuby;

    public static int attackType4Lv;
    public static int attackType4MaxLv;
    public static float attackType4Increase;
    public static float attackType4Option;
    public static int attackType4BuyRuby;



    /// <summary>
    /// Start runs before the first Update, so the first bonus computation already uses the loaded
    /// increments rather than zeros.
    /// </summary>
    void Start () {
        var _attackTypeDocsData = DocsPin.DocsRoot.findData("AttackType");

        attackType1MaxLv = _attackTypeDocsData.get<int>("AttackType_1", "MaxLv");
        attackType1Increase = _attackTypeDocsData.get<float>("AttackType_1", "IncreaseOption");
        attackType1BuyRuby = _attackTypeDocsData.get<int>("AttackType_1", "Ruby");

        attackType2MaxLv = _attackTypeDocsData.get<int>("AttackType_2", "MaxLv");
        attackType2Increase = _attackTypeDocsData.get<float>("AttackType_2", "IncreaseOption");
        attackType2BuyRuby = _attackTypeDocsData.get<int>("AttackType_2", "Ruby");

        attackType3MaxLv = _attackTypeDocsData.get<int>("AttackType_3", "MaxLv");
        attackType3Increase = _attackTypeDocsData.get<float>("AttackType_3", "IncreaseOption");
        attackType3BuyRuby = _attackTypeDocsData.get<int>("AttackType_3", "Ruby");

        attackType4MaxLv = _attackTypeDocsData.get<int>("AttackType_4", "MaxLv");
        attackType4Increase = _attackTypeDocsData.get<float>("AttackType_4", "IncreaseOption");
        attackType4BuyRuby = _attackTypeDocsData.get<int>("AttackType_4", "Ruby");
    }
	void Update () {
        // For example, an increment of 3.1 at level 4 gives an option of about 12.4, which
        // AttackTypeText shows as "+ 12 %".
        attackType1Option = (attackType1Increase * attackType1Lv);
        attackType2Option = (attackType2Increase * attackType2Lv);
        attackType3Option = (attackType3Increase * attackType3Lv);
        attackType4Option = (attackType4Increase * attackType4Lv);
    }
}
