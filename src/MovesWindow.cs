/*
 * Title-screen windows: panels slide in and out with DOTween local moves, and each window button
 * plays sound effect 33. Save writes every FlagManager flag to PlayerPrefs under the same keys
 * that MovesTitle reads back. Flags 147 and 148 record that the story and help windows were
 * dismissed. Start shows each window only while its flag is false, so each appears once until the
 * flags are reset. The per-frame reachability check that drives flags[0] is repeated here.
 */
using UnityEngine;
using DG.Tweening;

// タイトルシーンのマウスダウンのサーチに関連したクラス
public class MovesWindow : MonoBehaviour
{
	//ストーリーウィンドウ　左からスライドイン
	public RectTransform Storywindow;
    //セーブが成功しましたの画像
    public GameObject seikou;
    //遊び方ウィンドウ
    public RectTransform Howto;
    //メニューウィンドウ
    public RectTransform MenuWindow;
	//ネットワーク接続エラーのウィンドウ
	public GameObject NetworkWindow;
	//SNSタブ
	public RectTransform SNSwindow;

	float Timeleft;  

	//(Start)
	void Start()
	{
		NetworkWindow.SetActive(false);
		seikou.SetActive(false);
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[148] == false)
		{
			// Panels wait off screen until moved to the origin; help slides in over one second.
			Howto.DOLocalMove (new Vector3(0,0,0),1);

		}


	 	//ストーリーウインドウ
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[147] == false)
		{
			//ストーリーウィンドウを表示
			Storywindow.DOLocalMove(new Vector3(0f, 0f, 0f),0);
		}

	}
		void Update()
		{

		//ネットが接続されてなかったらネットワークのウインドウを表示
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			NetworkWindow.SetActive(true);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
		}
		else
		{
			NetworkWindow.SetActive(false);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
		}
	}

	//遊び方をOPEN
	public void HowToOP()
	{
		Howto.DOLocalMove (new Vector3(0,0,0),0.8f);
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(33);
	}
	//遊び方をCLOSE
	public void HowToCL()
	{
		// Setting flags[148] keeps Start from opening help again while the flag stays set.
		Howto.DOLocalMove (new Vector3(-3000,0,0),0.8f);
		SingletonMonoBehaviour<FlagManager>.Instance.flags[148] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(33);
	}
	//設定ウィンドウを開く
	public void MenuOP()
	{
		MenuWindow.DOLocalMove (new Vector3(0,0,0),0.8f);
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(33);
	}
	//設定ウィンドウを閉じる
	public void MenuCL()
	{
		// The menu leaves to the right (x 3000), unlike the help and story windows, which leave to
		// the left. Hiding seikou clears the save-success image so it is not visible the next time
		// the menu opens.
		MenuWindow.DOLocalMove (new Vector3(3000,0,0),0.8f);
		seikou.SetActive(false);
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(33);
	}
	//ストーリーウインドウを閉じる
	public void CloseStory()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[147] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(33);
		// The window jumps straight to x -7500, because the duration is 0.
		Storywindow.DOLocalMove(new Vector3(-7500f, 0f, 0f),0);
	}

	//SNSタブOPEN
	public void SNSOpen()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(33);
		SNSwindow.DOLocalMove (new Vector3(0,0,0),0.8f);
	}
	//SNSタブCLOSE
	public void SNSClose()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(33);
		SNSwindow.DOLocalMove (new Vector3(-6000,0,0),0.8f);
	}
	//プレイデータをセーブ
    	public void Save()
    	{

        	for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; ++i)
        	{
            		var key = string.Format("flag{0:D3}", i);
            		// true is stored as 1 and false as 0, and Load treats any nonzero value as
            		// true.
            		PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
        	}
	   	 SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(0);
       		 // The success image stays visible until MenuCL hides it.
       		 seikou.SetActive(true);
    	}
	//ネットサイトにつなげる
	public void OnBBSgoto()
	{
		// Opens a fixed external page in the browser, as the following handlers do.
		Application.OpenURL("https://game-bbs.net/bbs/forum/139/");
	}
	public void FollowTwitter()
	{
		Application.OpenURL("http://mobile.twitter.com/example_studio");
	}

	public void FollowGoogle()
	{
		Application.OpenURL("http://plus.google.com/+ExampleStudio");
	}

	public void GamesApp()
	{
		Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID_PLACEHOLDER");
	}
}
