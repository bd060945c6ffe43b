/*
 * Unlock animation that runs while flags[126] is set: Anime2No46 uses Invoke to hide mo1, mo2 and
 * mo3 one second apart. At 4.5 s it clears the flag and moves PanelRooms to x -135000.
 */
using UnityEngine;

//NO.29アニメ－ションクラス ②
public class No29Amime2 : MonoBehaviour
{
	public GameObject PanelRooms;
	public GameObject mo1; 
	public GameObject mo2;
	public GameObject mo3; 
	// Use this for initialization
	void Start () 
	{
	}

	//2番を解放した時はに入れるアニメーション
	public void Anime2No46()
	{
		//フラグがｔｒｕｅだったら
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[126] == true)
		{
			Invoke("m1",1.0f);
			Invoke("m2",2.0f);
			Invoke("m3",3.0f);
			Invoke("m4",4.5f);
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
		mo3.SetActive(false);
	}
	void m4()
	{
		// With the flag cleared, a later call finds it false and schedules nothing.
		SingletonMonoBehaviour<FlagManager>.Instance.flags[126] = false;
		PanelRooms.transform.localPosition = new Vector3(-135000,0,0);
	}
}
