/*
 * Plays the sound effect numbered noSE whenever Sego2 is called, such as from an animation event.
 */
using UnityEngine;

//アニメ－ション終了のアニメ－ション。
public class Se_go2 : MonoBehaviour
{
	public int noSE;
	//アニメーションが終了したら鳴るSE
	public void Sego2()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
	}
}
