/*
 * Rewards a finished rewarded ad with rubies. The button can be pressed only while
 * Advertisement.IsReady; the callback calls Timer.RubyAdsStamp for any result and pays 10 to 29
 * rubies, since Random.Range with ints excludes its upper bound.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class UnityAdsManager_1 : MonoBehaviour {
	public Button _BtnUnityAds;
	private ShowOptions _ShowOpt = new ShowOptions ();
	

	void Awake () {
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
		_ShowOpt.resultCallback = OnAdsShowResultCallBack;
		UpdateButton ();
	}
	void OnAdsShowResultCallBack(ShowResult result) {

		Timer.RubyAdsStamp ();

		if (result == ShowResult.Finished)
			GameManager.cur_Ruby = GameManager.cur_Ruby + UnityEngine.Random.Range(10, 30);
	}
	void UpdateButton() {
		_BtnUnityAds.interactable = Advertisement.IsReady ();
	}
	public void OnBtnUnityAds () {
		Advertisement.Show (null, _ShowOpt);
	}
	void Update () {
		UpdateButton ();
	}
}
