/*
 * Three-digit combination lock. Each button plays sound 3, steps its digit from 0 to 9 with
 * wraparound and updates that dial's sprite. Answering 2-0-4 plays sound 4 and sets PanelRooms to
 * x=-94500; any other combination plays sound 5. No flag is read or set here.
 */
using UnityEngine;
using UnityEngine.UI;

public class No29box3Answer : MonoBehaviour
{
	public GameObject PanelRooms;

	//3桁の南京錠の数字を定数化する
	public const int NUMBER0 = 0;
	public const int NUMBER1 = 1;
	public const int NUMBER2 = 2;
	public const int NUMBER3 = 3;
	public const int NUMBER4 = 4;
	public const int NUMBER5 = 5;
	public const int NUMBER6 = 6;
	public const int NUMBER7 = 7;
	public const int NUMBER8 = 8;
	public const int NUMBER9 = 9;

	//南京錠を変えるアイコン
	public GameObject[] boxButton = new GameObject[3];

	//画像を変える
	public Sprite[] boxPicture = new Sprite[10];

	// ボタンの番号を保存する配列
	int[] buttonNumber = new int[3];

	//初めに呼ばれる
	void Start()
	{
		//南京錠の初めの数
		buttonNumber[0] = NUMBER0;
		buttonNumber[1] = NUMBER0;
		buttonNumber[2] = NUMBER0;
	}

	//毎フレームごとに呼ばれる
	void Update()
	{

	}

	//1つ目を押した時に
	public void PushBotton1()
	{
		AudioManager.Instance.PlaySE (3);
		ChangeButtonNumber(0);
	}

	//2つ目を押した時に
	public void PushBotton2()
	{
		AudioManager.Instance.PlaySE (3);
		ChangeButtonNumber(1);
	}

	//3つ目を押した時に
	public void PushBotton3()
	{
		AudioManager.Instance.PlaySE (3);
		ChangeButtonNumber(2);
	}

	//数字を切り替える
	private void ChangeButtonNumber(int buttonNo)
	{
		// Example: 9 becomes 10, exceeds NUMBER9, resets to 0 and shows boxPicture[0].
		buttonNumber[buttonNo]++;

		if (buttonNumber[buttonNo]>NUMBER9)
		{
			buttonNumber[buttonNo] = NUMBER0;
		}

		//押したボタンの数字が変わる
		boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
	}

	//回答する
	public void AnswerButton()
	{
		//ボタン
		if (buttonNumber[0] == NUMBER2 && buttonNumber[1] == NUMBER0 && buttonNumber[2] == NUMBER4)
		{
			// The middle dial must be left at its starting value 0, or cycled back to it after ten
			// presses.
			AudioManager.Instance.PlaySE (4);
			STAGE64();
		}

		else
		{
			AudioManager.Instance.PlaySE (5);
		}
	}

	//2ステージ目に進む
	void STAGE64()
	{
		//2ステージ目に進む処理を行う
		PanelRooms.transform.localPosition = new Vector3(-94500, 0, 0);
	}
}
