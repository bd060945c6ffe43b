/*
 * At start, plays or stops this object's AudioSource according to the music-off setting in
 * flags[149].
 */
using UnityEngine;

//エンドクラス
public class EndSystem : MonoBehaviour
{


	void Start()
	{
		//BGMが停止設定だったら
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[149] == true)
		{
			//BGMを止める
			GetComponent<AudioSource>().Stop();
		}
		else
		{
			//BGMが停止設定でなければ再生
			GetComponent<AudioSource>().Play();
		}
	}
}
