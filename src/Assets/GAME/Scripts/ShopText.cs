/*
 * Fills a UI Text with shop ad labels, button captions or countdowns, picked by this GameObject's
 * name. Start loads the strings from the "Shop" sheet. Every frame, the text is rebuilt from those
 * strings and from Timer's remaining ad seconds, UnityAdsManager_2.getGold, and
 * InfinityStageManager.bestStage.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopText : MonoBehaviour {

    private Text tx;
      
    private string getRubyText;
    private string getGoldText;
    private string getFeatherText;
        
    private string rubyText;
    private string goldText;
    private string featherText;

    // Use this for initialization
    void Start()
    {

        // If the sheet is missing, the labels stay null, and string concatenation treats null as
        // empty.
        DocsPin.DocsData shopData = DocsPin.DocsRoot.findData("Shop");
        if (shopData != null)
        {

            getRubyText = shopData.get<string>("GetRuby", "Content");
            getGoldText = shopData.get<string>("GetGold", "Content");
            getFeatherText = shopData.get<string>("GetFeather", "Content");

            rubyText = shopData.get<string>("Ruby", "Content");
            goldText = shopData.get<string>("Gold", "Content");
            featherText = shopData.get<string>("Feather", "Content");

        }

    }

    // Update is called once per frame
    void Update()
    {

        if (gameObject.name == "RubyAdsText")
        {

            tx = GetComponent<Text>();
            tx.text = getRubyText;

        }

        if (gameObject.name == "RubyAdsButtonText")
        {

            tx = GetComponent<Text>();
            // The ruby range is fixed text here, not read from data.
            tx.text = "+ 10 ~ 30 " + rubyText;

        }
        if (gameObject.name == "RubyAdsTimer")
        {

            tx = GetComponent<Text>();
            // Shows minutes and seconds with two digits each. For example, 125 seconds gives
            // Floor(125 / 60) = 2 and 125 % 60 = 5, which shows as "02:05". A full 900 seconds
            // shows as "15:00".
            tx.text = string.Format("{0:D2}:{1:D2}", (int)Mathf.Floor(Timer.rubyAdsTime / 60), (int)(Timer.rubyAdsTime % 60));

        }

        if (gameObject.name == "GoldAdsText")
        {

            tx = GetComponent<Text>();
            tx.text = getGoldText;

        }

        if (gameObject.name == "GoldAdsButtonText")
        {

            tx = GetComponent<Text>();
            // The amount comes from UnityAdsManager_2.getGold, shown with digit grouping.
            tx.text = "+ " + string.Format("{0:n0}", UnityAdsManager_2.getGold) + " " + goldText;

        }
        if (gameObject.name == "GoldAdsTimer")
        {

            tx = GetComponent<Text>();
            tx.text = string.Format("{0:D2}:{1:D2}", (int)Mathf.Floor(Timer.goldAdsTime / 60), (int)(Timer.goldAdsTime % 60));

        }

        if (gameObject.name == "FeatherAdsText")
        {

            tx = GetComponent<Text>();
            tx.text = getFeatherText;

        }

        if (gameObject.name == "FeatherAdsButtonText")
        {

            tx = GetComponent<Text>();
            // The feather reward grows with the best stage reached. For example, best stage 10
            // gives 10 × 3 + 5 = 35.
            tx.text = "+ " + string.Format("{0:n0}", (InfinityStageManager.bestStage * 3 + 5)) + " " + featherText;

        }
        if (gameObject.name == "FeatherAdsTimer")
        {

            tx = GetComponent<Text>();
            // The same minutes:seconds format as the ruby timer, using the feather countdown.
            tx.text = string.Format("{0:D2}:{1:D2}", (int)Mathf.Floor(Timer.featherAdsTime / 60), (int)(Timer.featherAdsTime % 60));

        }

    }

}
