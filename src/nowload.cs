/*
 * Hides the object named "NowLoading", found at start, once the frame times added up exceed
 * Del_time seconds.
 */
using UnityEngine;

//ロードのクラス
public class nowload : MonoBehaviour {
    //ロードの画像
    private GameObject loadingImg;

	//消す時間	
	public float Del_time;
	//現在の経過時間
	float time;
		
	void Start ()
	{
		//ロードの画像を取得
        loadingImg = GameObject.Find("NowLoading");
	}
	
    	void Update () 
	{
		//現在の経過時間に、前回のフレームからの経過時間を足す
		time += Time.deltaTime;
		//現在の経過時間が消す時間を超えたら
		if (time > Del_time)
		{
		    // After the deadline this runs every frame, but once the object is inactive it changes
		    // nothing.
		    loadingImg.SetActive(false);
		}
	}
}
