/*
 * Blinks the image on the object named "on1" by switching its enabled state every interval
 * seconds. It does so only while flags[0] marks the device as offline.
 */
using UnityEngine;

// ネットワーク接続エラーのクラス
public class NowNetwork : MonoBehaviour 
{	
	//タブ
	public GameObject den1;

	/// <summary>
	/// Time at which the next toggle is due; each toggle sets it interval after the time of the toggle.
	/// </summary>
	private float nextTime = 0; 
	//点滅感覚の初期値
	public float interval = 1.0f; 

	void Start ()
	{
		//ここから0秒後の時間を取得
		nextTime = Time.time;
		//タブゲームオブジェクトを取得
		den1 = gameObject;
	}
	
	void Update ()
	{
		
		//ここから0秒後の時間 (Time.time) が経過したら
		if (Time.time > nextTime && SingletonMonoBehaviour<FlagManager>.Instance.flags[0] == true)
		{
			//点滅する
			GameObject.Find("on1").GetComponent<UnityEngine.UI.Image>().enabled =  !GameObject.Find("on1").GetComponent<UnityEngine.UI.Image>().enabled;
			//1秒後の時間を取得
			nextTime = Time.time + interval;
		}
	}
}
