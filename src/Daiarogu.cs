/*
 * Runs an Android quit-confirmation panel with its own medium-rectangle AdMob banner, which Awake
 * creates and then hides. Escape hides the header and footer banners, shows this banner and moves
 * end1 to the origin. No reverses that and moves end1 to x=4500. Yes quits the app.
 */
using DG.Tweening;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Events;

//終了ダイアログと広告の管理
public class Daiarogu : MonoBehaviour
{
    public RectTransform end1;

    public string Android_Banner;
    public string ios_Banner;

    /// <summary>
    /// Static, so each instance's Awake replaces the shared banner.
    /// </summary>
    public static BannerView bannerView = null;
    AdRequest request;

    void Awake()
    {
        RequestBanner3();
        // Hidden straight after loading, so the banner appears only through Escape.
        bannerView.Hide();
    }

    void RequestBanner3()
    {
        string adUnitId = Android_Banner;
        bannerView = new BannerView(adUnitId, AdSize.MediumRectangle, AdPosition.Bottom);

        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }

    // Update is called once per frame
    void Update()
    {
        //Esc押したら広告表示したりする
        if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
        {
            AdmobHeader.bannerView.Hide();
            AdmobFooter.bannerView.Hide();
            bannerView.Show();
            // A duration of 0 makes the tween jump instantly.
            end1.DOLocalMove(new Vector3(0,0,0), 0, false);
        }
    }
    //はいボタンを押したら終了するようにする。
    public void PushYes()
    {
        Application.Quit();
    }

    //いいえボタンを押したら終了しないようにする。
    public void PushNo()
    {
        bannerView.Hide();
        AdmobHeader.bannerView.Show();
        AdmobFooter.bannerView.Show();
        end1.DOLocalMove(new Vector3(4500, 0, 0), 0, false);
    }

    //ゲーム終了
    public void Pushend()
    {
        bannerView.Hide();
    }

}
