/*
 * Three-panel symbol lock. Each panel cycles through its own ten codes (left 0 to 9, centre 10 to
 * 19, right 20 to 29) through its own change method. Each press plays sound 3 and sets the sprite
 * to boxPicture at that code. Answering L1, C6, R3 (codes 1, 16, 23) plays sound 4, sets
 * PanelRooms to x=-30000 and sets flag 109; anything else plays sound 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class No29box2Answer : MonoBehaviour
{
	public GameObject PanelRooms;

	//3桁の種類変更出来るので定数を作り、定数化する
	public const int COLOR_L0 = 0;
	public const int COLOR_L1 = 1;
	public const int COLOR_L2 = 2;
	public const int COLOR_L3 = 3;
	public const int COLOR_L4 = 4;
	public const int COLOR_L5 = 5;
	public const int COLOR_L6 = 6;
	public const int COLOR_L7 = 7;
	public const int COLOR_L8 = 8;
	public const int COLOR_L9 = 9;
	public const int COLOR_C0 = 10;
	public const int COLOR_C1 = 11;
	public const int COLOR_C2 = 12;
	public const int COLOR_C3 = 13;
	public const int COLOR_C4 = 14;
	public const int COLOR_C5 = 15;
	public const int COLOR_C6 = 16;
	public const int COLOR_C7 = 17;
	public const int COLOR_C8 = 18;
	public const int COLOR_C9 = 19;
	public const int COLOR_R0 = 20;
	public const int COLOR_R1 = 21;
	public const int COLOR_R2 = 22;
	public const int COLOR_R3 = 23;
	public const int COLOR_R4 = 24;
	public const int COLOR_R5 = 25;
	public const int COLOR_R6 = 26;
	public const int COLOR_R7 = 27;
	public const int COLOR_R8 = 28;
	public const int COLOR_R9 = 29;

	//種類を変えるパネル
	public GameObject[] boxButton = new GameObject[3];

	//画像を変える
	public Sprite[] boxPicture = new Sprite[10];

	// ボタンの番号を保存する配列
	int[] buttonNumber = new int[3];

	//初めに呼ばれる
	void Start()
	{
		//パネルの初めの数
		buttonNumber[0] = COLOR_L0;
		// The centre and right panels start at 10 and 20, so no two panels ever hold the same
		// code.
		buttonNumber[1] = COLOR_C0;
		buttonNumber[2] = COLOR_R0;
	}

	//毎フレームごとに呼ばれる
	void Update()
	{

	}

	//1つ目を押した時に
	public void PushBotton1()
	{
		AudioManager.Instance.PlaySE (3);
		// Each button has its own change method, and the index passed must belong to the panel
		// whose range that method wraps.
		ChangeButtonNumber1(0);
	}

	//2つ目を押した時に
	public void PushBotton2()
	{
		AudioManager.Instance.PlaySE (3);
		ChangeButtonNumber2(1);
	}

	//3つ目を押した時に
	public void PushBotton3()
	{
		AudioManager.Instance.PlaySE (3);
		ChangeButtonNumber3(2);
	}

	//数字を切り替える
	private void ChangeButtonNumber1(int buttonNo)
	{
		// Example: the left panel at 9 becomes 10, exceeds COLOR_L9 and goes back to 0.
		buttonNumber[buttonNo]++;

		if (buttonNumber[buttonNo]>COLOR_L9)
		{
			buttonNumber[buttonNo] = COLOR_L0;
		}

		//押したボタンの画像が変わる
		boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
	}

	//数字を切り替える
	private void ChangeButtonNumber2(int buttonNo)
	{
		buttonNumber[buttonNo]++;

		// Example: the centre panel at 19 becomes 20, exceeds COLOR_C9 and returns to 10, not 0.
		if (buttonNumber[buttonNo]>COLOR_C9)
		{
			buttonNumber[buttonNo] = COLOR_C0;
		}

		//押したボタンの画像が変わる
		boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
	}

	//数字を切り替える
	private void ChangeButtonNumber3(int buttonNo)
	{
		buttonNumber[buttonNo]++;

		// The right panel wraps the same way, from 29 through 30 back to 20.
		if (buttonNumber[buttonNo]>COLOR_R9)
		{
			buttonNumber[buttonNo] = COLOR_R0;
		}

		//押したボタンの画像が変わる
		boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
	}

	//回答する
	public void AnswerButton()
	{
		//ボタン
		if (buttonNumber[0] == COLOR_L1 && buttonNumber[1] == COLOR_C6 && buttonNumber[2] == COLOR_R3)
		{
			AudioManager.Instance.PlaySE (4);
			STAGE21();
			// Flag 109 is set after the move, and only on a correct answer.
			FlagManager.Instance.flags[109] = true;
		}

		else
		{
			AudioManager.Instance.PlaySE (5);
		}
	}

	//2ステージ目に進む
	void STAGE21()
	{
		//2ステージ目に進む処理を行う
		PanelRooms.transform.localPosition = new Vector3(-30000, 0, 0);
	}
}
