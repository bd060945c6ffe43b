/*
 * Starts Maio when the scene starts. MoviePlay shows a Maio video if one can be shown, otherwise a
 * ready Unity Ads video, and sets flag 150 first.
 */
using UnityEngine;
using UnityEngine.Advertisements;

//Unityゲーム動画広告の表示を統括する
public class AdsUnityMaio : MonoBehaviour
{
	public const string MaioMediaId = "YOUR_MAIO_MEDIA_ID";

    //初めに呼ばれる
    void Start()
    {
        Maio.Start(MaioMediaId);
    }

    //毎フレームごとに呼ばれる
    void Update()
    {
    }

    //ムービー広告を表示
    public void MoviePlay()
    {
        if (Maio.CanShow())
        {
            FlagManager.Instance.flags[150] = true;
            Maio.Show();
        }
        else if (Advertisement.IsReady())
        {
            // If neither is ready, nothing is shown and the flag is left unchanged.
            FlagManager.Instance.flags[150] = true;
            Advertisement.Show();
        }
    }
}
