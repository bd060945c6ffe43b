/*
 * Plays the sound effect numbered noSE through AudioManager whenever Sego is called.
 */
using UnityEngine;

//キーを押した時のSEを鳴らすクラス
public class Se_go : MonoBehaviour
{
	public int noSE;
	
	//キーを叩いたら鳴るSE
	public void Sego()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
	}


}
