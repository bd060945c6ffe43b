/*
 * Title-screen controller: every frame it copies network reachability into an offline window and
 * into flags[0], which other scripts read to know the device is offline. The start handlers hand
 * scene loading to the FadeManager singleton and then destroy this component. The continue path
 * resets all flags before Load copies the saved PlayerPrefs values over them, so that order must
 * stay.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

//タイトル挙動クラス
public class MovesTitle : MonoBehaviour
{
	//アウトプットウィンドウ
	public GameObject NetworkWindow;
	public GameObject NowLoding1;
	void Start()
    {
        NetworkWindow.SetActive(false);
		// The second argument delays the destroy, so the loading object disappears nine seconds
		// after start.
		Destroy(NowLoding1,9);
    }

    void Update()
    {
        //ネットが接続されてなかったら
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            //ネットワークウインドウを表示
            NetworkWindow.SetActive(true);
            // flags[0] is rewritten every frame, so it follows current reachability instead of
            // latching.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
        }
        else
        {
            NetworkWindow.SetActive(false);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
        }
    }

	//はじめからボタン 
    public void NewScene()
	{
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2f);
		SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);
		Destroy(this);
	}
	//タップスタート
	public void StartScene()
	{
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 1.5f);
		Destroy(this);

	}
	//つづきからボタン
	public void LoadScene()
	{
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2f);
		SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);
		Load();
		Destroy(this);
	}
	//プレイデータを読み込み
	void Load()
	{
		for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; ++i)
		{
			// Keys are zero-padded to three digits, e.g. index 7 gives "flag007", matching the
			// keys Save in MovesWindow writes.
			var key = string.Format("flag{0:D3}", i);
			// A key that was never saved reads as 0, so that flag loads as false.
			SingletonMonoBehaviour<FlagManager>.Instance.flags[i] = (PlayerPrefs.GetInt(key) != 0) ? true : false;
		}
	}
	public void PrivacyPolicyPUSH ()
	{
	
		// A Japanese system language opens one page; every other language opens the other.
		if (Application.systemLanguage == SystemLanguage.Japanese)
		{
			Application.OpenURL ("https://studio.example/privacypolicy-jp");
		}
		else 
		{
			Application.OpenURL ("https://studio.example/privacypolicy-en");
		}
	}
}
