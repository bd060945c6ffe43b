/*
 * Holds the game's flags (0 to 150), which every scene reads and sets. It survives scene loads,
 * and a second copy, loaded with the title again, removes itself.
 */
using UnityEngine;

//フラグ管理クラス
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
	//フラグ (0～150)
	public bool[] flags = new bool[151];

	void Awake()
	{
		if (this != Instance)
		{
			Destroy(gameObject);
			return;
		}
		DontDestroyOnLoad(gameObject);
	}

	//フラグをすべてfalseにする
	public void ResetFlags()
	{
		for (int i = 0; i < flags.Length; ++i)
		{
			flags[i] = false;
		}
	}
}
