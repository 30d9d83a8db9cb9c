/*
 * Pays feathers for a finished rewarded ad, amounting to bestStage*8+5, so a best stage of 3 gives
 * 29. Timer.FeatherAdsStamp runs for any result.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class UnityAdsManager_3 : MonoBehaviour {
	public Button _BtnUnityAds;
	private ShowOptions _ShowOpt = new ShowOptions ();
	

	void Awake () {
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
		_ShowOpt.resultCallback = OnAdsShowResultCallBack;
		UpdateButton ();
	}
	void OnAdsShowResultCallBack(ShowResult result) {

		Timer.FeatherAdsStamp ();

		if (result == ShowResult.Finished)
			GameManager.cur_feather = GameManager.cur_feather + InfinityStageManager.bestStage * 8 + 5;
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
