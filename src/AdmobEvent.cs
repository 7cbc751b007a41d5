/*
 * Reads ad unit IDs from an XML text asset named admob, keeps the Android banner and full-screen
 * IDs in static fields, and drives the AdMob Android plugin. Start loads the config, requests an
 * interstitial and shows a smart banner at the bottom centre. After that, Update polls two static
 * flags, so other code asks for a new interstitial, or for showing one, by setting isLoadFullAds
 * or isShow rather than by calling this component.
 */
using UnityEngine;

using System.Xml;
using System.IO;

/// <summary>
/// Admob event.
/// </summary>
public class AdmobEvent : MonoBehaviour
{
    public GameObject backGroundAds;
    /// <summary>
    /// Static so they can be read without a reference to this component; they stay empty until
    /// Start has parsed the config.
    /// </summary>
    public static string androidBannerAdsID = string.Empty;
    public static string androidFullAdsID = string.Empty;

    string iphoneBannerID = "IPHONE_BANNER_AD_UNIT_ID";
    string ipadBannerID = "IPHONE_BANNER_AD_UNIT_ID";
    string iphoneFullScreenID = "IPHONE_FULLSCREEN_AD_UNIT_ID";
    string ipadFullScreenID = "IPAD_FULLSCREEN_AD_UNIT_ID";

    /// <summary>
    /// The is show.
    /// </summary>
    public static bool isShow = false;
    /// <summary>
    /// Each flag is consumed by the next Update and reset to false, so setting it once yields one
    /// request or one show attempt.
    /// </summary>
    public static bool isLoadFullAds = false;
    /// <summary>
    /// Start this instance.
    /// </summary>
    void Start()
    {
        AdmobConfigData config = GetAdmobConfig();
        androidBannerAdsID = config.Android.Banner;
        androidFullAdsID = config.Android.Fullscreen;

        iphoneBannerID = config.IPhone.Banner;
        ipadBannerID = config.IPad.Banner;
        iphoneFullScreenID = config.IPhone.Fullscreen;
        ipadFullScreenID = config.IPad.Fullscreen;

        // The check runs only when both Android IDs are non-null and non-empty; the interstitial
        // request and the banner below run either way.
        if (androidBannerAdsID != null && androidFullAdsID != null && androidBannerAdsID != string.Empty && androidFullAdsID != string.Empty)
        {
            GetData.CheckAdmobIsLoaded();
        }
        RequestInterstitial();

        backGroundAds.SetActive(true);
        if (Screen.width > 1000)
        {
          
            AdMobAndroid.init(androidBannerAdsID);
            AdMobAndroid.createBanner(AdMobAndroidAd.smartBanner, AdMobAdPlacement.BottomCenter);
        }
        else
        {
         
            AdMobAndroid.init(androidBannerAdsID);
            AdMobAndroid.createBanner(AdMobAndroidAd.smartBanner, AdMobAdPlacement.BottomCenter);
           
        }
    }

    void Update()
    {
        // If both flags are set in the same frame, the request is sent before the show attempt.
        if (isLoadFullAds)
        {
            RequestInterstitial();
            isLoadFullAds = false;
        }
        if (isShow)
        {
            ShowInterstitial();
            isShow = false;
        }
    }

    void RequestInterstitial()
    {
        if (Screen.width > 1000)
        {
            AdMobAndroid.requestInterstital(androidFullAdsID);
        }
        else
        {

            AdMobAndroid.requestInterstital(androidFullAdsID);
          
        }
    }

    void ShowInterstitial()
    {
        // When no interstitial is ready the call does nothing, and isShow has already been
        // cleared, so the flag must be set again later.
        if (AdMobAndroid.isInterstitalReady())
        {
            AdMobAndroid.displayInterstital();
        }
    }

    /// <summary>
    /// Gets the admob config.
    /// </summary>
    /// <returns>The admob config.</returns>
    /// <param name="doc">Document.</param>
    AdmobConfigData GetAdmobConfig(XmlDocument doc)
    {
        AdmobConfigData admobConfig = new AdmobConfigData();

        // Expects a root element with a Name attribute and descendants android, iPhone and iPad
        // (case-sensitive), each carrying Banner and FullScreen attributes; the first match of
        // each is used, and a missing element or attribute throws a NullReferenceException.
        XmlElement _generalNode = doc.DocumentElement;
        admobConfig.Name = _generalNode.GetAttribute("Name");

        DeviceConfigData android = new DeviceConfigData();
        XmlNode _subNode = _generalNode.GetElementsByTagName("android")[0];
        android.Banner = _subNode.Attributes["Banner"].Value;
        android.Fullscreen = _subNode.Attributes["FullScreen"].Value;
        admobConfig.Android = android;

        DeviceConfigData iphone = new DeviceConfigData();
        _subNode = _generalNode.GetElementsByTagName("iPhone")[0];
        iphone.Banner = _subNode.Attributes["Banner"].Value;
        iphone.Fullscreen = _subNode.Attributes["FullScreen"].Value;
        admobConfig.IPhone = iphone;

        DeviceConfigData ipad = new DeviceConfigData();
        _subNode = _generalNode.GetElementsByTagName("iPad")[0];
        ipad.Banner = _subNode.Attributes["Banner"].Value;
        ipad.Fullscreen = _subNode.Attributes["FullScreen"].Value;
        admobConfig.IPad = ipad;

        return admobConfig;
    }

    /// <summary>
    /// Gets the admob config.
    /// </summary>
    /// <returns>The admob config.</returns>
    AdmobConfigData GetAdmobConfig()
    {
        const string fileName = "admob";
        // Resources.Load takes the asset path without its extension, so a file such as admob.xml
        // in a Resources folder is found under this name.
        TextAsset _textAsset = (TextAsset)Resources.Load(fileName);

        if (_textAsset == null)
        {
            Debug.Log("Cannot load admob config. File not found!");
            return null;
        }

        StringReader _stringReader = new StringReader(_textAsset.text);
        if (_stringReader == null)
        {
            Debug.Log("Cannot load admob config. File not found!");
            return null;
        }

        XmlDocument _xmlDocument = new XmlDocument();
        // With no resolver, loading does not fetch external DTDs or entities.
        _xmlDocument.XmlResolver = null;
        _xmlDocument.Load(_stringReader);
        return GetAdmobConfig(_xmlDocument);
    }
}
