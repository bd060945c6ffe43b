/*
 * Unlock animation for puzzle 1: when flags[115] is set, Amime1 uses Invoke to hide mo1 after 1 s
 * and mo2 after 4 s. After 6 s it moves PanelRooms and clears the flag.
 */
using UnityEngine;

//NO.29のアニメーションクラス ①
public class No29Amime1 : MonoBehaviour
{
	public GameObject PanelRooms;
	public GameObject mo1; 
	public GameObject mo2;

	// Use this for initialization
	void Start () 
	{
	}

	//1の解放アニメーション 
	public void Amime1()
	{
		//フラグがｔｒｕｅだったら
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] == true)
		{
			Invoke("m1",1.0f);
			Invoke("m2",4.0f);
			Invoke("m3",6.0f);
		}
	}
	
	void m1()
	{
		mo1.SetActive(false);
	}

	void m2()
	{
		mo2.SetActive(false);
	}
	void m3()
	{
		PanelRooms.transform.localPosition = new Vector3(-63000,0,0);
		// With the flag cleared, a later call to Amime1 schedules nothing until the flag is set
		// again.
		SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = false;
	}
}
