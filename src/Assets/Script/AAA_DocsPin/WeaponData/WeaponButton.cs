/*
 * Spends the player's gold to raise one of 23 weapon levels (0 through 22) stored as statics on
 * WeaponManager. Each WeaponNLvUp method is a separate parameterless public entry, so each weapon
 * has its own handler. Every handler applies the same rule: it proceeds only if
 * GameManager.cur_Gold covers that weapon's weaponNTotalGold and the level is below the shared
 * weaponMaxLv, then subtracts the cost and adds one level. Start and Update do nothing. Updating
 * the cost for the new level is left to WeaponManager; nothing here recomputes it.
 */
using UnityEngine;


using DocsPin;

using UnityEngine.UI;

public class WeaponButton : MonoBehaviour {



	void Start () {

		
		
			
		
		
			
		

	}
	
	// Update is called once per frame
	void Update () {

	

		
	
	}



	/// <summary>
	/// Gold is checked with &gt;=, so gold exactly equal to the cost is enough. For example, 300
	/// gold with a cost of 300 leaves 0 gold and raises the level by one. If either check fails,
	/// nothing changes.
	/// </summary>
	public void Weapon0LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon0TotalGold && WeaponManager.weapon0Lv < WeaponManager.weaponMaxLv)
		{
			// Deducts the cost before the level goes up, so the price paid is the one for the
			// current level.
			GameManager.cur_Gold -= WeaponManager.weapon0TotalGold;

			WeaponManager.weapon0Lv ++;
		}
	}
	/// <summary>
	/// The same guard and deduction as Weapon0LvUp, applied to weapon 1.
	/// </summary>
	public void Weapon1LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon1TotalGold && WeaponManager.weapon1Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon1TotalGold;
			
			WeaponManager.weapon1Lv ++;
		}
	}
	public void Weapon2LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon2TotalGold && WeaponManager.weapon2Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon2TotalGold;
			
			WeaponManager.weapon2Lv ++;
		}
	}
	public void Weapon3LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon3TotalGold && WeaponManager.weapon3Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon3TotalGold;
			
			WeaponManager.weapon3Lv ++;
		}
	}
	public void Weapon4LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon4TotalGold && WeaponManager.weapon4Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon4TotalGold;
			
			WeaponManager.weapon4Lv ++;
		}
	}
	public void Weapon5LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon5TotalGold && WeaponManager.weapon5Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon5TotalGold;
			
			WeaponManager.weapon5Lv ++;
		}
	}
	public void Weapon6LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon6TotalGold && WeaponManager.weapon6Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon6TotalGold;
			
			WeaponManager.weapon6Lv ++;
		}
	}
	public void Weapon7LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon7TotalGold && WeaponManager.weapon7Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon7TotalGold;
			
			WeaponManager.weapon7Lv ++;
		}
	}
	public void Weapon8LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon8TotalGold && WeaponManager.weapon8Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon8TotalGold;
			
			WeaponManager.weapon8Lv ++;
		}
	}
	public void Weapon9LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon9TotalGold && WeaponManager.weapon9Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon9TotalGold;
			
			WeaponManager.weapon9Lv ++;
		}
	}
	/// <summary>
	/// All weapons share one cap, weaponMaxLv, so changing it moves the limit for every handler at
	/// once.
	/// </summary>
	public void Weapon10LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon10TotalGold && WeaponManager.weapon10Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon10TotalGold;
			
			WeaponManager.weapon10Lv ++;
		}
	}

	/// <summary>
	/// Handlers 11 to 22 repeat the pattern. A new weapon needs its own method together with
	/// matching weaponNLv and weaponNTotalGold statics.
	/// </summary>
	public void Weapon11LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon11TotalGold && WeaponManager.weapon11Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon11TotalGold;
			
			WeaponManager.weapon11Lv ++;
		}
	}

	public void Weapon12LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon12TotalGold && WeaponManager.weapon12Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon12TotalGold;
			
			WeaponManager.weapon12Lv ++;
		}
	}

	public void Weapon13LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon13TotalGold && WeaponManager.weapon13Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon13TotalGold;
			
			WeaponManager.weapon13Lv ++;
		}
	}

	public void Weapon14LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon14TotalGold && WeaponManager.weapon14Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon14TotalGold;
			
			WeaponManager.weapon14Lv ++;
		}
	}

	public void Weapon15LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon15TotalGold && WeaponManager.weapon15Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon15TotalGold;
			
			WeaponManager.weapon15Lv ++;
		}
	}

	public void Weapon16LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon16TotalGold && WeaponManager.weapon16Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon16TotalGold;
			
			WeaponManager.weapon16Lv ++;
		}
	}

	public void Weapon17LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon17TotalGold && WeaponManager.weapon17Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon17TotalGold;
			
			WeaponManager.weapon17Lv ++;
		}
	}

	public void Weapon18LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon18TotalGold && WeaponManager.weapon18Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon18TotalGold;
			
			WeaponManager.weapon18Lv ++;
		}
	}

	public void Weapon19LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon19TotalGold && WeaponManager.weapon19Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon19TotalGold;
			
			WeaponManager.weapon19Lv ++;
		}
	}

	/// <summary>
	/// Insufficient gold fails quietly here; no message or return value reports a refused purchase.
	/// </summary>
	public void Weapon20LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon20TotalGold && WeaponManager.weapon20Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon20TotalGold;
			
			WeaponManager.weapon20Lv ++;
		}
	}

	public void Weapon21LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon21TotalGold && WeaponManager.weapon21Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon21TotalGold;
			
			WeaponManager.weapon21Lv ++;
		}
	}

	/// <summary>
	/// Weapon 22 is the last handler. WeaponButtonLock reads its level only up to weapon21.
	/// </summary>
	public void Weapon22LvUp()
	{
		if (GameManager.cur_Gold >= WeaponManager.weapon22TotalGold && WeaponManager.weapon22Lv < WeaponManager.weaponMaxLv)
		{
			GameManager.cur_Gold -= WeaponManager.weapon22TotalGold;
			
			WeaponManager.weapon22Lv ++;
		}
	}
}
