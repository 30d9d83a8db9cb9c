/*
 * Treasure upgrade stats. Start loads each stat's bonus per level, cost factor and maximum level
 * from the "Treasure" sheet. Every frame, ZeroLv first sets fixed starting costs for stats still
 * at level 0, then TreasureFormula computes each stat's total bonus and the cost of its next
 * level. The static fields are read by the player scripts and by TreasureButton. The static
 * per-stat TSFormula methods repeat the same calculations using Floor instead of Ceil, and the
 * next TreasureFormula run overwrites their costs.
 */
using UnityEngine;

public class TreasureManager : MonoBehaviour {

    public static int hpLv;
    public static int hpMaxLv;
    public static int hpIncrease;
    public static long hpTotal;

    public static float hpIncreaseGold;
    public static long hpTotalGold;

    public static int ccLv;
    public static int ccMaxLv;
    public static float ccIncrese;
    public static float ccTotal;

    public static float ccIncreaseGold;
    public static long ccTotalGold;

    public static int cdLv;
    public static int cdMaxLv;
    public static float cdIncrese;
    public static float cdTotal;

    public static float cdIncreaseGold;
    public static long cdTotalGold;

    public static int asLv;
    public static int asMaxLv;
    public static float asIncrese;
    public static float asTotal;

    public static float asIncreaseGold;
    public static long asTotalGold;

    public static int guLv;
    public static int guMaxLv;
    public static float guIncrese;
    public static float guTotal;

    public static float guIncreaseGold;
    public static long guTotalGold;

    public static int auLv;
    public static int auMaxLv;
    public static float auIncrese;
    public static float auTotal;

    public static float auIncreaseGold;
    public static long auTotalGold;

    public static int huLv;
    public static int huMaxLv;
    public static float huIncrese;
    public static float huTotal;

    public static float huIncreaseGold;
    public static long huTotalGold;

    // Use this for initialization
    void Start () {

        // The result is used without a null check, so the "Treasure" sheet must be available when
        // this Start runs.
        DocsPin.DocsData treasureData = DocsPin.DocsRoot.findData("Treasure");

        hpIncrease = treasureData.get<int>("HP", "IncreasePoint");
        hpIncreaseGold = treasureData.get<float>("HP", "IncreaseGold");
        hpMaxLv = treasureData.get<int>("HP", "MaxLevel");

        // IncreasePoint is read as an int and then stored in a float field.
        ccIncrese = treasureData.get<int>("CriticalChance", "IncreasePoint");
        ccIncreaseGold = treasureData.get<float>("CriticalChance", "IncreaseGold");
        ccMaxLv = treasureData.get<int>("CriticalChance", "MaxLevel");

        cdIncrese = treasureData.get<int>("CriticalDamage", "IncreasePoint");
        cdIncreaseGold = treasureData.get<float>("CriticalDamage", "IncreaseGold");
        cdMaxLv = treasureData.get<int>("CriticalDamage", "MaxLevel");

        asIncrese = treasureData.get<int>("AttackSpeed", "IncreasePoint");
        asIncreaseGold = treasureData.get<float>("AttackSpeed", "IncreaseGold");
        asMaxLv = treasureData.get<int>("AttackSpeed", "MaxLevel");

        guIncrese = treasureData.get<int>("GoldUp", "IncreasePoint");
        guIncreaseGold = treasureData.get<float>("GoldUp", "IncreaseGold");
        guMaxLv = treasureData.get<int>("GoldUp", "MaxLevel");

        auIncrese = treasureData.get<int>("ADUp", "IncreasePoint");
        auIncreaseGold = treasureData.get<float>("ADUp", "IncreaseGold");
        auMaxLv = treasureData.get<int>("ADUp", "MaxLevel");

        huIncrese = treasureData.get<int>("HPUp", "IncreasePoint");
        huIncreaseGold = treasureData.get<float>("HPUp", "IncreaseGold");
        huMaxLv = treasureData.get<int>("HPUp", "MaxLevel");

    }

    // Update is called once per frame
    void Update()
    {

        ZeroLv();
        TreasureFormula();

    }

    /// <summary>
    /// Every cost formula multiplies by level squared, which would give 0 at level 0. ZeroLv sets
    /// fixed starting prices instead: 50 gold for HP and 1 for each other stat.
    /// </summary>
    public void ZeroLv()
    {

        if (hpLv == 0)
        {

            hpTotalGold = 50;

        }

        if (ccLv == 0)
        {

            ccTotalGold = 1;

        }

        if (cdLv == 0)
        {

            cdTotalGold = 1;

        }

        if (asLv == 0)
        {

            asTotalGold = 1;

        }

        if (guLv == 0)
        {

            guTotalGold = 1;

        }

        if (auLv == 0)
        {

            auTotalGold = 1;

        }

        if (huLv == 0)
        {

            huTotalGold = 1;

        }

    }

    public void TreasureFormula()
    {

        // HP's total grows with the square of the level and uses int arithmetic. For example, an
        // increase of 10 at level 5 gives 250.
        hpTotal = hpIncrease * hpLv * hpLv;
        // There are two cost tiers. From level 1 to 200, the cost is ceil(factor × lv²); for
        // example, factor 1.5 at level 7 gives 73.5, which becomes 74. From level 201, it is
        // multiplied again by (lv − 200); for example, level 210 costs factor × 44100 × 10.
        if (hpLv > 0 && hpLv < 201)
        {

            hpTotalGold = System.Convert.ToInt64(Mathf.Ceil(hpIncreaseGold * hpLv * hpLv));

        }
        else if (hpLv >= 201)
        {

            hpTotalGold = System.Convert.ToInt64(Mathf.Ceil(hpIncreaseGold * hpLv * hpLv * (hpLv - 200)));

        }

        // This percentage grows in a straight line with level. PlayerHealth applies it as (1 +
        // huTotal / 100). For example, 2 per level at level 10 gives 20, a 1.2× multiplier on
        // maximum health.
        huTotal = huIncrese * huLv;
        if (huLv > 0)
        {

            huTotalGold = System.Convert.ToInt64(Mathf.Ceil(huIncreaseGold * huLv * huLv));

        }

        // PlayerManager applies this as (1 + auTotal / 100) on attack damage.
        auTotal = auIncrese * auLv;
        if (auLv > 0)
        {

            auTotalGold = System.Convert.ToInt64(Mathf.Ceil(auIncreaseGold * auLv * auLv));

        }

        // Added to PlayerManager's base crit chance of 20, in percent.
        ccTotal = ccIncrese * ccLv;
        if (ccLv > 0)
        {

            ccTotalGold = System.Convert.ToInt64(Mathf.Ceil(ccIncreaseGold * ccLv * ccLv));

        }

        // PlayerManager applies this as (1 + cdTotal / 100) in the crit damage multiplier.
        cdTotal = cdIncrese * cdLv;
        if (cdLv > 0)
        {

            cdTotalGold = System.Convert.ToInt64(Mathf.Ceil(cdIncreaseGold * cdLv * cdLv));

        }

        // PlayerManager subtracts asTotal / 100 from the 1.2-second attack interval. For example,
        // a total of 10 gives 1.1 seconds.
        asTotal = asIncrese * asLv;
        if (asLv > 0)
        {

            asTotalGold = System.Convert.ToInt64(Mathf.Ceil(asIncreaseGold * asLv * asLv));

        }

        guTotal = guIncrese * guLv;
        if (guLv > 0)
        {

            guTotalGold = System.Convert.ToInt64(Mathf.Ceil(guIncreaseGold * guLv * guLv));

        }

    }

    /// <summary>
    /// Static HP version. Unlike TreasureFormula, it has no tier above level 200 and rounds down.
    /// For example, factor 1.5 at level 7 gives 73, not 74.
    /// </summary>
    public static void HPTSFormula()
    {

        hpTotal = hpIncrease * hpLv * hpLv;
        if (hpLv > 0)
        {

            hpTotalGold = System.Convert.ToInt64(Mathf.Floor(hpIncreaseGold * hpLv * hpLv));

        }

    }

    public static void HPUpTSFormula()
    {

        huTotal = huIncrese * huLv;
        if (huLv > 0)
        {

            // Rounds down, so the value can be one less than TreasureFormula's until
            // TreasureManager's next Update.
            huTotalGold = System.Convert.ToInt64(Mathf.Floor(huIncreaseGold * huLv * huLv));

        }

    }

    public static void ADUpTSFormula()
    {

        auTotal = auIncrese * auLv;
        if (auLv > 0)
        {

            // Same pattern: a linear total and a floored square-of-level cost, computed only for
            // levels above 0.
            auTotalGold = System.Convert.ToInt64(Mathf.Floor(auIncreaseGold * auLv * auLv));

        }    

    }

    public static void CritChanceTSFormula()
    {
        
        ccTotal = ccIncrese * ccLv;
        if (ccLv > 0)
        {

            // At level 0, the cost is left as it is; ZeroLv sets it to 1 on the next frame.
            ccTotalGold = System.Convert.ToInt64(Mathf.Floor(ccIncreaseGold * ccLv * ccLv));

        }            

    }

    public static void CritDamageTSFormula()
    {

        cdTotal = cdIncrese * cdLv;
        if (cdLv > 0)
        {

            cdTotalGold = System.Convert.ToInt64(Mathf.Floor(cdIncreaseGold * cdLv * cdLv));

        }

    }

    public static void AttackSpeedTSFormula()
    {

        asTotal = asIncrese * asLv;
        if (asLv > 0)
        {

            // Floored. For example, factor 2.5 at level 3 gives 22.5, which becomes 22.
            asTotalGold = System.Convert.ToInt64(Mathf.Floor(asIncreaseGold * asLv * asLv));

        }

    }

    public static void GoldUpTSFormula()
    {

        guTotal = guIncrese * guLv;
        if (guLv > 0)
        {

            // Same floored cost rule, for the GoldUp stat.
            guTotalGold = System.Convert.ToInt64(Mathf.Floor(guIncreaseGold * guLv * guLv));

        }

    }

}
