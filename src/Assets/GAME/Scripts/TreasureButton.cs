/*
 * Button handlers that each buy one level of a treasure stat. A purchase happens only when the
 * current currency covers that stat's current cost and the level is below its maximum. HP is paid
 * from GameManager.cur_Gold; every other stat is paid from cur_feather. The handlers only subtract
 * the cost and raise the level. TreasureManager's Update recomputes the stat total and the next
 * level's cost on its next frame.
 */
using UnityEngine;

public class TreasureButton : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void HP()
    {

        // The cost compared here is the one TreasureManager computed for the current level. For
        // example, at HP level 0 it is 50 gold.
        if (GameManager.cur_Gold >= TreasureManager.hpTotalGold && TreasureManager.hpLv < TreasureManager.hpMaxLv)
        {

            GameManager.cur_Gold -= TreasureManager.hpTotalGold;
            // Raising the level from 0 to 1 also takes hpTotalGold out of ZeroLv's reach, so the
            // formula-based price applies from then on.
            TreasureManager.hpLv++;

        }

    }

    public void HPUp()
    {

        // Despite the field name, this cost is checked against and taken from cur_feather, not
        // gold.
        if (GameManager.cur_feather >= TreasureManager.huTotalGold && TreasureManager.huLv < TreasureManager.huMaxLv)
        {

            GameManager.cur_feather -= TreasureManager.huTotalGold;
            TreasureManager.huLv++;

        }

    }

    public void ADUp()
    {

        if (GameManager.cur_feather >= TreasureManager.auTotalGold && TreasureManager.auLv < TreasureManager.auMaxLv)
        {

            GameManager.cur_feather -= TreasureManager.auTotalGold;
            TreasureManager.auLv++;

        }

    }

    public void CriticalChanceUp()
    {

        if (GameManager.cur_feather >= TreasureManager.ccTotalGold && TreasureManager.ccLv < TreasureManager.ccMaxLv)
        {

            GameManager.cur_feather -= TreasureManager.ccTotalGold;
            TreasureManager.ccLv++;

        }

    }

    public void CriticalDamageUp()
    {

        if (GameManager.cur_feather >= TreasureManager.cdTotalGold && TreasureManager.cdLv < TreasureManager.cdMaxLv)
        {

            GameManager.cur_feather -= TreasureManager.cdTotalGold;
            // Levels stop at cdMaxLv. At the cap, the button does nothing and nothing is charged.
            TreasureManager.cdLv++;

        }

    }

    public void AttackSpeedUp()
    {

        if (GameManager.cur_feather >= TreasureManager.asTotalGold && TreasureManager.asLv < TreasureManager.asMaxLv)
        {

            GameManager.cur_feather -= TreasureManager.asTotalGold;
            TreasureManager.asLv++;

        }

    }

    public void GoldUpUp()
    {

        // Same pattern as the other feather purchases: the check uses guTotalGold and guMaxLv.
        if (GameManager.cur_feather >= TreasureManager.guTotalGold && TreasureManager.guLv < TreasureManager.guMaxLv)
        {

            GameManager.cur_feather -= TreasureManager.guTotalGold;
            TreasureManager.guLv++;

        }

    }

}
