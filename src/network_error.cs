/*
 * Every frame, shows the Nwe window and sets flags[0] while the device has no network
 * reachability. Otherwise it hides the window and clears the flag.
 */
using UnityEngine;

//ネットワーク接続のエラークラス
public class network_error : MonoBehaviour 
{
	//ネットワークの出力ウインドウ
	public GameObject Nwe;

	void Update ()
	{
		//ネットが接続されてなかったら
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			//ネットワークウインドウを表示
			Nwe.SetActive(true);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
		}
		else
		{
			Nwe.SetActive(false);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
		}
	}
}
