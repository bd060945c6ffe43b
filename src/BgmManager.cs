/*
 * Background music control: flags[149] holds the music-off setting, and BgmPlay and BgmStop change
 * playback and record that choice together. Start applies the stored choice when the scene loads.
 * The slider starts at the source's current volume, and click_slider copies its value back into
 * the source. The settings window slides in from the left with DOTween.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

// BGMのクラス
public class BgmManager : SingletonMonoBehaviour<BgmManager> 
{
	//BGMの画像
	public RectTransform BgmWindow;
	//BGMのオーディオソース
	public AudioSource AudioSource_BGM;
	//BGMのスライダー
	public Slider slider3;

		
	void Start () 
	{
		// Syncing the slider first makes its handle match the real volume before the user touches
		// it.
		slider3.value = AudioSource_BGM.volume;
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[149] == false)
		{
			SingletonMonoBehaviour<BgmManager>.Instance.BgmPlay();
		}
		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[149] == true)
		{
			SingletonMonoBehaviour<BgmManager>.Instance.BgmStop();
		}
	}

	//BGMを再生
	public void BgmPlay()
	{
		AudioSource_BGM.Play ();
		SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = false;
	}

	//BGMを止める
	public void BgmStop()
	{
		AudioSource_BGM.Stop ();
		// true means music off; EndSystem reads the same flag.
		SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = true;
	}

	//音量を設定
	public void SetVolume(float vol )
	{
		AudioSource_BGM.volume = vol;
	}

	//音量を調整できるスライダーの処理
	public void click_slider ()
	{
		//BGMのボリュームをSliderの値にする
		SetVolume(slider3.value );
	}

	//BGM調整ウィンドウを開く
	public void OpenBgmWindow()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(33);
		BgmWindow.DOLocalMove(new Vector3(0,0,0),1);
	}
	//BGM調整ウィンドウを閉じる
	public void CloseBgmWindow()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(33);
		BgmWindow.DOLocalMove(new Vector3(-4500,0,0),1);
	}
}
