/*
 * Tracks three ad cooldowns, for ruby, gold and feather. Each static Stamp method saves in
 * PlayerPrefs the moment an ad becomes available again, as seconds since the epoch plus 900. Every
 * frame, Update reads each saved value, stores the remaining seconds in a static float (clamped at
 * 0) for ShopText to display, then AdsTimer shows each countdown object only while its time is
 * above zero. Because the stamps live in PlayerPrefs, the cooldowns carry over between sessions.
 */
using UnityEngine;

public class Timer : MonoBehaviour {

    private int rubyAdsTimeStamp;
    private int currentrubyAdsTime;
    /// <summary>
    /// Remaining cooldown in whole seconds, never below 0. ShopText reads it.
    /// </summary>
    public static float rubyAdsTime;

    public GameObject rubyTimer;

    private int goldAdsTimeStamp;
    private int currentgoldAdsTime;
    public static float goldAdsTime;

    public GameObject goldTimer;

    private int featherAdsTimeStamp;
    private int currentfeatherAdsTime;
    public static float featherAdsTime;

    public GameObject featherTimer;

    // Use this for initialization
    void Start () {
		
	}

    // Update is called once per frame
    void Update()
    {

        RubyAdsTime();
        GoldAdsTime();
        FeatherAdsTime();

        AdsTimer();

    }

    public static void RubyAdsStamp()
    {

        System.DateTime Now = System.DateTime.Now.ToLocalTime();
        // Both the current time and the epoch go through ToLocalTime before subtracting, so the
        // result is whole seconds on one shared scale.
        System.TimeSpan sinceEpoch = Now - (new System.DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime());
        // 900 seconds is a fifteen-minute cooldown from the moment of the call.
        int readyTime = (int)sinceEpoch.TotalSeconds + 900;

        PlayerPrefs.SetInt("RubyAdsTimeStamp", readyTime);

    }

    public void RubyAdsTime()
    {

        System.DateTime Now = System.DateTime.Now.ToLocalTime();
        System.TimeSpan sinceEpoch = Now - (new System.DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime());
        int nowTime = (int)sinceEpoch.TotalSeconds;

        // GetInt returns 0 if no stamp was ever saved. The difference is then negative and clamps
        // to 0, so the ad is available at once.
        rubyAdsTimeStamp = PlayerPrefs.GetInt("RubyAdsTimeStamp");

        // For example, a stamp of 1,000,900 with a current time of 1,000,775 leaves 125 seconds.
        rubyAdsTime = (rubyAdsTimeStamp - nowTime);

        if (rubyAdsTime <= 0)
        {
            rubyAdsTime = 0;
        }

    }

    public static void GoldAdsStamp()
    {

        System.DateTime Now = System.DateTime.Now.ToLocalTime();
        System.TimeSpan sinceEpoch = Now - (new System.DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime());
        int readyTime = (int)sinceEpoch.TotalSeconds + 900;

        PlayerPrefs.SetInt("GoldAdsTimeStamp", readyTime);

    }

    public void GoldAdsTime()
    {

        System.DateTime Now = System.DateTime.Now.ToLocalTime();
        System.TimeSpan sinceEpoch = Now - (new System.DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime());
        int nowTime = (int)sinceEpoch.TotalSeconds;

        goldAdsTimeStamp = PlayerPrefs.GetInt("GoldAdsTimeStamp");

        // Same calculation as the ruby timer, using the gold key.
        goldAdsTime = (goldAdsTimeStamp - nowTime);

        if (goldAdsTime <= 0)
        {
            goldAdsTime = 0;
        }

    }

    public static void FeatherAdsStamp()
    {

        System.DateTime Now = System.DateTime.Now.ToLocalTime();
        System.TimeSpan sinceEpoch = Now - (new System.DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime());
        int readyTime = (int)sinceEpoch.TotalSeconds + 900;

        PlayerPrefs.SetInt("FeatherAdsTimeStamp", readyTime);

    }

    public void FeatherAdsTime()
    {

        System.DateTime Now = System.DateTime.Now.ToLocalTime();
        System.TimeSpan sinceEpoch = Now - (new System.DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime());
        int nowTime = (int)sinceEpoch.TotalSeconds;

        featherAdsTimeStamp = PlayerPrefs.GetInt("FeatherAdsTimeStamp");

        // Same calculation as the ruby timer, using the feather key.
        featherAdsTime = (featherAdsTimeStamp - nowTime);

        if (featherAdsTime <= 0)
        {
            featherAdsTime = 0;
        }

    }

    /// <summary>
    /// The times are clamped to 0 or above, so exactly one of each pair of checks applies. The
    /// timer is shown while counting down and hidden at 0.
    /// </summary>
    public void AdsTimer()
    {

        if (rubyAdsTime > 0)
        {

            rubyTimer.gameObject.SetActive(true);

        }
        if (rubyAdsTime == 0)
        {

            rubyTimer.gameObject.SetActive(false);

        }

        if (goldAdsTime > 0)
        {

            goldTimer.gameObject.SetActive(true);

        }
        if (goldAdsTime == 0)
        {

            goldTimer.gameObject.SetActive(false);

        }

        if (featherAdsTime > 0)
        {

            featherTimer.gameObject.SetActive(true);

        }
        if (featherAdsTime == 0)
        {

            featherTimer.gameObject.SetActive(false);

        }

    }

}
