/*
 * Lets the player buy levels for attack types 1 to 4 with rubies. Each method reads the price,
 * current level and cap from the static fields of AttackTypeManager and takes the price out of
 * GameManager.cur_Ruby. AttackTypeManager's next Update turns the new level into a bonus.
 */
using UnityEngine;

public class AttackTypeButton : MonoBehaviour {

	void Start () {
		
	}
	void Update () {

    }
    

    /// <summary>
    /// A purchase needs both enough rubies and a level below the cap. For example, with 50 rubies,
    /// a price of 30 and level 2 of 5, the balance becomes 20 and the level 3; an immediate second
    /// call then does nothing.
    /// </summary>
    public void AttackType1LvUp() {
        if(GameManager.cur_Ruby >= AttackTypeManager.attackType1BuyRuby && AttackTypeManager.attackType1Lv < AttackTypeManager.attackType1MaxLv) {
            GameManager.cur_Ruby -= AttackTypeManager.attackType1BuyRuby;
            AttackTypeManager.attackType1Lv++;
        }
    }
    public void AttackType2LvUp() {
        if(GameManager.cur_Ruby >= AttackTypeManager.attackType2BuyRuby && AttackTypeManager.attackType2Lv < AttackTypeManager.attackType2MaxLv) {
            GameManager.cur_Ruby -= AttackTypeManager.attackType2BuyRuby;
            AttackTypeManager.attackType2Lv++;
        }
    }
    public void AttackType3LvUp() {
        if(GameManager.cur_Ruby >= AttackTypeManager.attackType3BuyRuby && AttackTypeManager.attackType3Lv < AttackTypeManager.attackType3MaxLv) {
            GameManager.cur_Ruby -= AttackTypeManager.attackType3BuyRuby;
            AttackTypeManager.attackType3Lv++;
        }
    }
    public void AttackType4LvUp() {
        if(GameManager.cur_Ruby >= AttackTypeManager.attackType4BuyRuby && AttackTypeManager.attackType4Lv < AttackTypeManager.attackType4MaxLv) {
            GameManager.cur_Ruby -= AttackTypeManager.attackType4BuyRuby;
            AttackTypeManager.attackType4Lv++;
        }
    }

}
