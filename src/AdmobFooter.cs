/*
 * Loads and shows the footer banner at the bottom of the screen at start. The banner is kept in
 * the static bannerView, which Daiarogu and Moves hide, show and destroy.
 */
using GoogleMobileAds.Api;
using UnityEngine;

//フッター広告の管理
public class AdmobFooter : MonoBehaviour
{
    public string Android_Banner;

    public static BannerView bannerView = null;

    void Start()
    {
        RequestBanner();
    }

    void RequestBanner()
    {
        string adUnitId = Android_Banner;
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);

        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }
}
