/*
 * Unlocks the weapon list in a chain. Every frame, for each weapon 0 to 21 whose level is exactly
 * 10, it hides the lock overlay of the next weapon. Nothing here shows a lock again, so an overlay
 * stays hidden once hidden unless other code reactivates it.
 */
using UnityEngine;

public class WeaponButtonLock : MonoBehaviour {
	/// <summary>
	/// Lock overlays for weapons 1 to 22, set in the Inspector. Weapon 0 has none, and each overlay
	/// must be assigned before the weapon before it reaches level 10.
	/// </summary>
	public GameObject Weapon1Lock;
	public GameObject Weapon2Lock;
	public GameObject Weapon3Lock;
	public GameObject Weapon4Lock;
	public GameObject Weapon5Lock;
	public GameObject Weapon6Lock;
	public GameObject Weapon7Lock;
	public GameObject Weapon8Lock;
	public GameObject Weapon9Lock;

	public GameObject Weapon10Lock;
	public GameObject Weapon11Lock;
	public GameObject Weapon12Lock;
	public GameObject Weapon13Lock;
	public GameObject Weapon14Lock;
	
	public GameObject Weapon15Lock;
	public GameObject Weapon16Lock;
	public GameObject Weapon17Lock;
	public GameObject Weapon18Lock;
	public GameObject Weapon19Lock;
	public GameObject Weapon20Lock;
	public GameObject Weapon21Lock;
	public GameObject Weapon22Lock;


	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame, so an unlock appears in the same frame that the level reaches 10.
		WeaponOpen ();
	}

	public void WeaponOpen()
	{
		// The test is equality with 10, so a level that passes 10 without landing on it never
		// triggers the unlock.
		if (WeaponManager.weapon0Lv == 10)
		{
			Weapon1Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon1Lv == 10)
		{
			Weapon2Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon2Lv == 10)
		{
			Weapon3Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon3Lv == 10)
		{
			Weapon4Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon4Lv == 10)
		{
			Weapon5Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon5Lv == 10)
		{
			Weapon6Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon6Lv == 10)
		{
			Weapon7Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon7Lv == 10)
		{
			Weapon8Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon8Lv == 10)
		{
			Weapon9Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon9Lv == 10)
		{
			Weapon10Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon10Lv == 10)
		{
			Weapon11Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon11Lv == 10)
		{
			Weapon12Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon12Lv == 10)
		{
			Weapon13Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon13Lv == 10)
		{
			Weapon14Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon14Lv == 10)
		{
			Weapon15Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon15Lv == 10)
		{
			Weapon16Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon16Lv == 10)
		{
			Weapon17Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon17Lv == 10)
		{
			Weapon18Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon18Lv == 10)
		{
			Weapon19Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon19Lv == 10)
		{
			Weapon20Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon20Lv == 10)
		{
			Weapon21Lock.gameObject.SetActive (false);
		}
		if (WeaponManager.weapon21Lv == 10)
		{
			Weapon22Lock.gameObject.SetActive (false);
		}
	




	}
}
