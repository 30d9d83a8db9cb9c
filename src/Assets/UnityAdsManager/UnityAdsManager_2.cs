/*
 * Pays gold for a finished ad. Each frame, GoldGet recomputes the static getGold from the first
 * weapon still at level 0, and the callback adds the current value. Timer.GoldAdsStamp runs for
 * every result, even skipped or failed ones.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class UnityAdsManager_2 : MonoBehaviour {
	public Button _BtnUnityAds;
	private ShowOptions _ShowOpt = new ShowOptions ();
	/// <summary>
	/// Static, so any class can read the amount currently on offer.
	/// </summary>
	public static long getGold;

	void Awake () {
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
		_ShowOpt.resultCallback = OnAdsShowResultCallBack;
		UpdateButton ();
	}
	void OnAdsShowResultCallBack(ShowResult result) {

		Timer.GoldAdsStamp ();

		if (result == ShowResult.Finished)
			GameManager.cur_Gold = GameManager.cur_Gold + getGold;
	}
	void UpdateButton() {
		_BtnUnityAds.interactable = Advertisement.IsReady ();
	}
	public void OnBtnUnityAds () {
		Advertisement.Show (null, _ShowOpt);
	}
	void Update () {
		UpdateButton ();
		GoldGet ();
	}

	/// <summary>
	/// Scales the reward to progress by using the cost of the highest weapon the player has bought,
	/// times a multiplier that falls as more weapons are owned. If weapon1Lv is 0, the reward is
	/// weapon0TotalGold*12; with cost 100, that gives 1200. Convert.ToInt64 rounds the double
	/// product to the nearest integer and sends halves to even, so 5*2.5 = 12.5 becomes 12. The
	/// last branch covers the case where weapons 0 to 18 are all owned.
	/// </summary>
	public void GoldGet()
	{
		if (WeaponManager.weapon1Lv == 0)
			getGold = WeaponManager.weapon0TotalGold * 12;
		else if (WeaponManager.weapon2Lv == 0)
			getGold = WeaponManager.weapon1TotalGold * 9;
		else if (WeaponManager.weapon3Lv == 0)
			getGold = WeaponManager.weapon2TotalGold * 6;
		else if (WeaponManager.weapon4Lv == 0)
			getGold = WeaponManager.weapon3TotalGold * 5;
		else if (WeaponManager.weapon5Lv == 0)
			getGold = WeaponManager.weapon4TotalGold * 3;
		else if (WeaponManager.weapon6Lv == 0)
			getGold = WeaponManager.weapon5TotalGold * 3;
		else if (WeaponManager.weapon7Lv == 0)
			getGold = Convert.ToInt64(WeaponManager.weapon6TotalGold * 2.5);
		else if (WeaponManager.weapon8Lv == 0)
			getGold = Convert.ToInt64(WeaponManager.weapon7TotalGold * 2.5);
		else if (WeaponManager.weapon9Lv == 0)
			getGold = Convert.ToInt64(WeaponManager.weapon8TotalGold * 2);
		else if (WeaponManager.weapon10Lv == 0)
			getGold = Convert.ToInt64(WeaponManager.weapon9TotalGold * 1.5);
		else if (WeaponManager.weapon11Lv == 0)
			getGold = Convert.ToInt64(WeaponManager.weapon10TotalGold * 1);
		else if (WeaponManager.weapon12Lv == 0)
			getGold = Convert.ToInt64(WeaponManager.weapon11TotalGold * 0.6);
		else if (WeaponManager.weapon13Lv == 0)
			getGold = Convert.ToInt64(WeaponManager.weapon12TotalGold * 0.35);
		else if (WeaponManager.weapon14Lv == 0)
			getGold = Convert.ToInt64(WeaponManager.weapon13TotalGold * 0.3);
		else if (WeaponManager.weapon15Lv == 0)
			getGold = Convert.ToInt64(WeaponManager.weapon14TotalGold * 0.25);
		else if (WeaponManager.weapon16Lv == 0)
			getGold = Convert.ToInt64(WeaponManager.weapon15TotalGold * 0.2);
		else if (WeaponManager.weapon17Lv == 0)
			getGold = Convert.ToInt64(WeaponManager.weapon16TotalGold * 0.15);
		else if (WeaponManager.weapon18Lv == 0)
			getGold = Convert.ToInt64(WeaponManager.weapon17TotalGold * 0.1);
		else if (WeaponManager.weapon18Lv > 0)
			getGold = Convert.ToInt64(WeaponManager.weapon18TotalGold * 0.1);



	}
}
