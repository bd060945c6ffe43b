/*
 * Plays sound effect number no (0 to 36) once through its AudioSource. It survives scene loads,
 * one instance.
 */
using UnityEngine;

//効果音のクラス
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
	//効果音のオーディオソース
	public AudioSource AudioSource_SE;
	//効果音
	public AudioClip[] SE;

	void Awake()
	{
		if (this != Instance)
		{
			Destroy(gameObject);
			return;
		}
		DontDestroyOnLoad(gameObject);
	}

	//効果音を鳴らす
	public void PlaySE(int no)
	{
		AudioSource_SE.PlayOneShot(SE[no]);
	}
}
