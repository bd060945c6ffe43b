/*
 * Runs a room-and-item game from public handler methods, with all progress held in the shared bool
 * array flags on the FlagManager singleton. Movement handlers, whose names start with Idou, choose
 * a destination room from combinations of flags and play sounds through the AudioManager
 * singleton. Item handlers check that a slot is selected (flags[11]..flags[20]) and that a
 * progress flag is set before they write new flags, while pickup handlers record a pickup and show
 * an item page. A room or item is shown by setting PanelRooms or PanelItems to a fixed local x.
 * Save copies every flag into PlayerPrefs, and the ending handlers load an ending scene, remove
 * the banner views and destroy this component.
 */
using UnityEngine;

/// <summary>
/// Keeps no game state of its own beyond the scene references below, so every handler reads and
/// writes FlagManager.Instance.flags. Two Moves instances would therefore act on the same progress.
/// </summary>
public class Moves : MonoBehaviour {
    /// <summary>
    /// Room strip. Each STAGE method overwrites its localPosition outright, so only the last STAGE
    /// call in a handler decides which room ends up in place.
    /// </summary>
    public GameObject PanelRooms;
    /// <summary>
    /// Item strip. The ITEM methods move it to x values of zero or more, the opposite direction
    /// from PanelRooms.
    /// </summary>
    public GameObject PanelItems;

    /// <summary>
    /// One selection frame per item slot, Waku1 for slot 1 up to Waku10 for slot 10. ItemSelect
    /// calls SetActive on all ten, so each must be assigned in the scene or that call fails at the
    /// first missing one.
    /// </summary>
    public GameObject  Waku1;
	public GameObject  Waku2;
	public GameObject  Waku3;
	public GameObject  Waku4;
	public GameObject  Waku5;
	public GameObject  Waku6;
	public GameObject  Waku7;
	public GameObject  Waku8;
	public GameObject  Waku9;
	public GameObject  Waku10;

	/// <summary>
	/// Makes slot no the only selected slot. For i from 1 to 10 it writes flags[10 + i] = (i == no)
	/// and shows frame i only when i == no, so at most one of flags[11]..flags[20] stays true.
	/// Example: ItemSelect(3) sets flags[13], clears flags[11], flags[12] and flags[14]..flags[20],
	/// and leaves only Waku3 visible. Any no outside 1..10, such as 0, deselects every slot and
	/// hides all frames. The Item..use handlers test these flags, so a slot has to be selected here
	/// before its item can be used.
	/// </summary>
	public void ItemSelect(int no){//アイテムアイコン:no番を使用、他は所持_なし
		// Built in slot order, so waku[i - 1] pairs frame i with flags[10 + i]. Its length of 10
		// sets the loop bound.
		GameObject[] waku = {Waku1, Waku2, Waku3, Waku4, Waku5, Waku6, Waku7, Waku8, Waku9, Waku10};
		for (int i = 1; i <= waku.Length; ++i) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags[10 + i] = i == no;
			// Toggled in the same pass as the flag, so the visible frame always matches the
			// selection flags after this call.
			waku[i - 1].SetActive(i == no);//枠表示
		}
	}
	 

	/// <summary>
	/// Writes every flag to PlayerPrefs as an int, 1 for true and 0 for false, under a key built
	/// from its index. The whole array is written on each call, so earlier values for the same keys
	/// are replaced.
	/// </summary>
	public void Save()	{
		// The bound is the live array length, so every index from 0 up gets a key, including
		// indexes that no handler here touches.
		for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; ++i) {
			// D3 pads the index to at least three digits. Index 7 becomes flag007 and 117 becomes
			// flag117. An index of 1000 or more would keep all of its digits, as in flag1000.
			string key	= string.Format("flag{0:D3}", i);//string.Formatは、まとめて文字列書式化
			PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);//条件 ? 1:0 、条件 ? 1:(条件2 ? 1:0)
		}

	}

	/// <summary>
	/// Acts once. It needs flags[106] set, which Item4use1no29 does, and flags[117] still false. It
	/// then sets flags[117], flags[115] and flags[107], calls PlaySE(22) and shows stage 49. If the
	/// guard fails there is no sound and no move. Setting flags[107] here also sends every later
	/// Item10use2no46 call to its else branch, because that branch test needs flags[107] false.
	/// </summary>
	public void LRboxno29(){//LR間 boxno29
		//各種ボックスの実施
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[117] == false &&SingletonMonoBehaviour<FlagManager>.Instance.flags[106] == true)
			//鍵ロック
		{
			
			// This write makes the block run only once: later calls see flags[117] true and skip
			// everything.
			SingletonMonoBehaviour<FlagManager>.Instance.flags[117] = true;//鍵かかりが開く

			//一旦全部開ける
			SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;//アイテム2を開ける
			SingletonMonoBehaviour<FlagManager>.Instance.flags[107] = true;//階段2を開ける
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(22);
			STAGE49();//屋上南方面の鍵ロック状況見学
		}
	}
	/// <summary>
	/// PlaySE(10) runs on both paths, so only the room depends on flags[82]. Item2get1no29,
	/// Item2get2no43 and Item3get1no46 set that flag. True leads to stage 4 and false to stage 3.
	/// </summary>
	public void Idou01no29(){//移動ボタン１番:東側;;;04
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == true){//ドジョウ救出有
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
			STAGE04();//隠し部屋
		}else{//ドジョウ救出無し
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
			STAGE03();//東側で・・・倉庫
		}
	}
	/// <summary>
	/// Chooses by flags[106]: stage 7 once Item4use1no29 has set it, otherwise stage 6. No sound
	/// plays on either path. Item7get2no46 clears flags[106], which sends this button back to stage
	/// 6.
	/// </summary>
	public void Idou02no29(){//移動ボタン2番:西側;;;07
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[106] == true){//西階段使用権有
			STAGE07();////西側放水路
		}else{//西階段使用権無し
			STAGE06();//階段踊り場
		}		
	}
	/// <summary>
	/// flags[78] is set by Item1get1no29. With it the button shows stage 13 and calls PlaySE(9).
	/// Without it the button shows stage 11 with no sound. Item1use1no29 also requires flags[78].
	/// </summary>
	public void Idou03no29(){//移動ボタン3番：１F;;13メイン倉庫・１Ｆ
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == true){//ライトが付いている
			STAGE13();//メイン倉庫・１Ｆ
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
		}else{
			STAGE11();//秘密倉庫・明かり消えた状態
		}
	}
	/// <summary>
	/// flags[85], set by Item5get1no29, chooses stage 17 over stage 16. No sound plays.
	/// </summary>
	public void Idou04no29(){//移動ボタン４番：４番階段ホール・１Ｆ
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true){//明かりが点いている
			STAGE17();//「４F男子トイレ開く」
		}else{//明かり消えた状態
			STAGE16();//４Ｆ男子トイレ・閉まっている
		}	
	}
	/// <summary>
	/// flags[83] is set by Item3get2no46 and by Item9use1no29. After either one, this button leads
	/// to stage 19 instead of stage 18.
	/// </summary>
	public void Idou05no29(){//移動ボタン5番：儲かって・・・　；；１９
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true){//鍵救出
			STAGE19();//あらあらー
		}else{//鍵救出無し
			STAGE18();//立ち入り禁止it's locked;;18
		}	
	}
	/// <summary>
	/// flags[109] is set only by the first branch of Item4use2no45. With it the button shows stage
	/// 23 and calls PlaySE(14). Without it the button shows stage 22 with no sound.
	/// </summary>
	public void Idou06no29(){//移動ボタン6番：誰も来ないから使うなら今―　；；２３
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[109] == true){//ボス撃破
			STAGE23();//秘密の配管倉庫内23
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
		}else{//ボス撃破無し
			STAGE22();//入った途端目を疑った23
		}	
	}
	/// <summary>
	/// Runs without a condition. It sets flags[111] before moving to stage 27. The first four
	/// branches of Idou09no29 need flags[111] true and the last two need it false, so one press
	/// moves that button onto its upper patterns. Pressing again changes nothing more.
	/// </summary>
	public void Idou07no29(){//移動ボタン7番：鍵救出してハッピーエンドに行こう　；；２７
		//固定的に見えるが、９番活性化状況により、ＳＴＡＧＥ２８と変動
		SingletonMonoBehaviour<FlagManager>.Instance.flags[111]=true;//ショートカットあり
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
		STAGE27();
	}
	/// <summary>
	/// Also runs without a condition. It sets flags[116], shows stage 29 and calls PlaySE(18). Only
	/// the first two branches of Idou09no29 accept flags[116] true, so after this press that button
	/// can reach only stage 30 or stage 29.
	/// </summary>
	public void Idou08no29(){//移動ボタン８番 ヘリ墜落して散った水上バイクイ・・・　；；３２
		SingletonMonoBehaviour<FlagManager>.Instance.flags[116]=true;//開始
		STAGE29();//「気是急ず変わった雰囲気がこちらへ向かいながら吐息となり」
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
	}
	/// <summary>
	/// Maps five flags, 84, 116, 112, 111 and 110, to a room through six exact patterns tested in
	/// order. Read as a chain, each branch needs one more true flag than the branch below it. All
	/// five false gives stage 25, only 110 gives 26, 110 and 111 give 27, adding 112 gives 28,
	/// adding 116 gives 29, and all five give 30. Any other mix, for example 84 true with 116
	/// false, matches no branch, so the call neither moves nor plays a sound.
	/// </summary>
	public void Idou09no29(){//移動ボタン９番：鍵を開けてくれ(だめだ出て来いよ)　
		//固定的に見えるが、８番活性化状況により、ＳＴＡＧＥ30or31or32_29と変動
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[116] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[111] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[110] == true){//鍵解除あり　のみ　：　②目ガ駆くなった：30へ
			STAGE30();//②目ガ駆くなった：30へ
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[116] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[111] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[110] == true){//止マリキレナイ：WIDE	
			STAGE29();//止マリキレナイ：WIDE		
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[116] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[111] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[110] == true){//西端体力回復をショット済
			STAGE28();//北西の蓋アップ
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[116] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[111] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[110] == true){//西端体力回復をショット済
			STAGE27();//南西ショートカット使用済み
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[116] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[111] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[110] == true){//西端体力回復をショット済
			// flags[110] alone is the state left by Item5use1no29 or by the second branch of
			// Item4use2no45 before any other flag in the chain is set.
			STAGE26();//西端回復ショット済み_z
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[116] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[111] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[110] == false){//そのまま
			STAGE25();//悪戦苦闘
		}

	}
	
	/// <summary>
	/// PlaySE(10) runs on both paths. flags[90], set by Item9get1no29, chooses stage 34 over stage
	/// 33. Item6use3no42 requires this same flag to be false.
	/// </summary>
	public void Idou10no29(){//移動ボタン10番 水上バイク救出・・・　
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[90] == true){//水上バイクキーあり
			STAGE34();//④ゆっくり３秒＿梯子登れる
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
		}else{
			STAGE33();//手遅れでした(梯子を登る)
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
		}
	
	}
	/// <summary>
	/// Uses flags[87] from Item6get1no29 and flags[114] from Item8use1no29. Only three of the four
	/// combinations have a branch: both true gives stage 40, flags[114] alone gives stage 39, and
	/// neither gives stage 38. With flags[87] true and flags[114] false, nothing happens.
	/// </summary>
	public void Idou11no29(){//移動ボタン11番 ハッピー③北西階段廊下・１Ｆ
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[114] == true){//使用済み:軌道移動_鍵ルート
			STAGE40();//日当たり良し。
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[114] == true){//いろいろ使用済みルート
			STAGE39();//外に可動式ライトセット
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[114] == false){//一度も使ったことが無い
			STAGE38();//出遅れている・・・：STAGE3b
		}	
	}
	/// <summary>
	/// Same pattern on flags[86], set by Item5get2no29, and flags[113], set by Item5use2no29. Both
	/// true gives stage 37, flags[113] only gives stage 36, and neither gives stage 35. flags[86]
	/// true with flags[113] false matches nothing, so the press does nothing.
	/// </summary>
	public void Idou12no29(){//移動ボタン12番 ハッピー②中央階段踊り場
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[113] == true){//使用済み:軌道移動_鍵ルート
			STAGE37();//（出っ張り調整３）
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[113] == true){//いろいろ使用済みルート
			STAGE36();//外に可動式ライトセット
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[113] == false){//一度も使ったことが無い
			STAGE35();//注意階段踊り場：STAGE35；
		}	
	}
	
	/// <summary>
	/// flags[89] is set by both item-8 pickup handlers. With it the button calls PlaySE(25) and
	/// shows stage 65. Without it the button shows stage 63 with no sound.
	/// </summary>
	public void Idou13no29(){//移動ボタン13番 ハッピー①えっ！こっち下がるの
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[89] == true){//ドレッド救出済み：
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(25);
			STAGE65();//救出済み
		}else{//未救出
			STAGE63();//緊張で身がすくむのか「なかなか保」MISS
		}
	
	
	}
	/// <summary>
	/// flags[121] is set by Item8use2no29 and by both branches of Item6use2no46. True shows stage
	/// 68 and false shows stage 67.
	/// </summary>
	public void Idou14no29(){//移動ボタン14番：３番隠し部屋から出る
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[121] == true){//使用済み＿避けるルートショート：
			STAGE68();//「ステッカー」画面
		}else{//未使用：２番隠し部屋
			STAGE67();//体力回復ﾎﾟｲﾝﾄ既にショット=>67的に別パターン化の必要性を感じる
		}
	}
	/// <summary>
	/// PlaySE(26) runs either way. flags[122] false leads to stage 69 and true leads to stage 70.
	/// Idou16no29, Idou26no29 and Item10use3no46 set flags[122].
	/// </summary>
	public void Idou15no29(){//移動ボタン15番：３番隠し部屋へ入る
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[122] == false){//未使用
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
			STAGE69();//何かが違うMISSの方	69		＿未使用時地震２⇒3番隠し部屋
		}else{//使用済み
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
			STAGE70();//何かが違うMISSの方	70
		}
	}
	/// <summary>
	/// Sets flags[122] without a condition, then calls PlaySE(15) and shows stage 70. After one
	/// press, Idou15no29 also takes its stage 70 branch.
	/// </summary>
	public void Idou16no29(){//移動ボタン16番：ドス活性化不可
		SingletonMonoBehaviour<FlagManager>.Instance.flags[122] = true;//地震発生=>ドス活性化
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
		STAGE70();//何かが違うMISSの方	70		＿未使用時地震2⇒2番隠し部屋
	}
	
	/// <summary>
	/// Tests three flags, 79, 123 and 122, against four patterns, and each matching pattern calls
	/// PlaySE(26). All three true gives stage 75, 123 and 122 give stage 74, only 122 gives stage
	/// 73, and none gives stage 72. Other mixes, such as 79 true with 123 false, match nothing, so
	/// the room and sound stay unchanged. flags[79] comes from Item1get2no29 and flags[123] from
	/// Item2use1no29.
	/// </summary>
	public void Idou17no29(){//移動ボタン17番：ハッピー④１階女子トイレ前廊下
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[123] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[122] == true ){//未使用
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
			STAGE75();//75	床傾きから復帰に＿未使用時地震2⇒1？
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[123] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[122] == true ){//82ワクの解除があった時
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
			STAGE74();//水没不可=>あの通路を	74	床傾きから復帰に＿未使用時地震2⇒0？82ワク開放あり
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[123] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[122] == true ){//82（未使用）、123ー使用済み
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
			STAGE73();//怖ッ④地震のｼｬﾝs1／＿使用済み時地震２⇒？82ワク開放なし
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[123] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[122] == false ){//82（未使用）、123ー使用済み
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
			STAGE72();//使用済みイベントを使う＿82ワク開放なしで使用済み２つ
		}
	}
	
	/// <summary>
	/// flags[120] is set by Item2use2no43 and Item7use1no29. True shows stage 79 and false shows
	/// stage 78.
	/// </summary>
	public void Idou18no29(){//移動ボタン18番：ハッピー斜２３
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[120] == true){//10番貴重品庫使用済状況次第
			STAGE79();//何もないÞ_９番最後まで使っている場合
		}else{
			STAGE78();//昼未使用⇒9番階段使用済み全ルート_Ｓ橋まで行ける場合_西端体力へ進む。
			
		}	
	}
	
	/// <summary>
	/// Uses flags[88] from Item7get1no29 and flags[127] from Item9use2no29. Both true gives stage
	/// 86, flags[127] only gives stage 85, and neither gives stage 84. flags[88] true with
	/// flags[127] false has no branch and does nothing.
	/// </summary>
	public void Idou19no29(){//移動ボタン19番;;;82(show flags[84],[88],[127]);Ｓ橋①へ　_J50
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[127] == true){//7番貴重品庫使用済状況次第
			STAGE86();//7番貴重品庫使用済み
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[127] == true){//19未使用
			STAGE85();//A開始地点ルートショート19番側
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[127] == false){//8～10未使用C
			STAGE84();//鍵マーク_未使用C
		}
	}
	
	/// <summary>
	/// Acts fully only on the first call. While flags[125] is false it sets flags[125] and
	/// flags[126], shows stage 92, then calls PlaySE(7) and PlaySE(31). Every later call only calls
	/// PlaySE(7) and stays on the current room. Idou22no29 checks flags[125] before it will move.
	/// </summary>
	public void Idou20no29(){//移動ボタン20番
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[125] == false){//未使用
			SingletonMonoBehaviour<FlagManager>.Instance.flags[125] = true;//担がれを有効化
			SingletonMonoBehaviour<FlagManager>.Instance.flags[126] = true;//滝活性化
			STAGE92();//92	底の始まり足止め外せる
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(31);
		}else{//使用済み
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
		}
	}
	/// <summary>
	/// flags[80] comes from Item1get3no29. True gives stage 96 with PlaySE(25), and false gives
	/// stage 94 with no sound. Item1use3no29 and Item1use5no29 also need flags[80].
	/// </summary>
	public void Idou21no29(){//移動ボタン21番
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == true){//10番使用権あり
			STAGE96();//i暑い;;;96
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(25);
		}else{//10番使用権無し
			STAGE94();//出遅れて・・・_J51
		}
	}
	/// <summary>
	/// Has no else branch, so until Idou20no29 has set flags[125], pressing this does nothing at
	/// all.
	/// </summary>
	public void Idou22no29(){//移動ボタン22番
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[125] == true){//21番から移動した場合のみ
			STAGE93();//峡谷深部
		}
		
	}
	/// <summary>
	/// flags[124] is set only by Item6use1no29. True shows stage 90 and false shows stage 89.
	/// </summary>
	public void Idou23no29(){//移動ボタン23番;hatena90;hatena124
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[124] == true){//6番貴重品庫使用済み
			STAGE90();//迷路狙い(left)_90
		}else{//未使用
			STAGE89();//最深部_６
		}		
	}
	/// <summary>
	/// flags[91] is set by either item-10 pickup handler. True shows stage 100 and false shows
	/// stage 99. Item10use1no29 and Item10use2no46 also need flags[91].
	/// </summary>
	public void Idou24no29(){//移動ボタン24番;;hatena114
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[91] == true){//9番貴重品庫使用済み
			STAGE100();//「大理石①」meny真相物語的表示
		}else{//未使用
			STAGE99();//100手前的表示_J96
		}
	}
	/// <summary>
	/// flags[81] comes from Item1get4no29. True gives stage 106 with PlaySE(25), and false gives
	/// stage 104. The same flag switches slot 1 between Item1use3no29, which needs it false, and
	/// Item1use4no29, which needs it true.
	/// </summary>
	public void Idou25no29(){//移動ボタン25番 = jump
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true){//水ショート解除_水Ｆ:6番使用値あり
			STAGE106();//水ドボン解除_鍵取得可能;;;106
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(25);
		}else{//未使用
			STAGE104();//立ち入り禁止1Ｆ102_J101＿立ち入り禁止1へ進む
		}
	}
	
	/// <summary>
	/// Same end state as Idou16no29: flags[122] becomes true, stage 70 is shown and PlaySE(15)
	/// plays. Only the order of the last two calls differs, which does not change the result.
	/// </summary>
	public void Idou26no29(){//移動ボタン26番;;137
		SingletonMonoBehaviour<FlagManager>.Instance.flags[122] = true;//地震発生=>ドス活性化
		STAGE70();//水没を喰らうが、蜃気楼的
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
	}
	
	/// <summary>
	/// Uses the slot-1 item once flags[78] is set. flags[108] is tested first, so after a
	/// successful use every later press takes the used path (PlaySE(15), stage 50) even with slot 1
	/// selected. A successful use sets flags[108] and flags[21], clears flags[11] so slot 1 is no
	/// longer selected, calls PlaySE(4) and hides Waku1, but does not move the room strip. If
	/// neither case holds, only PlaySE(16) plays.
	/// </summary>
	public void Item1use1no29(){//アイテム110番機能...使用条件⑪使用, ⑧所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[108] == true){//使用済み
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
			STAGE50();//「父さん丈夫でいてくれ・・・」使用済み		
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == true){//使用可能
			SingletonMonoBehaviour<FlagManager>.Instance.flags[108] = true;//使用済み
			SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;//アイテム1使用済み
			// Clears the selection directly rather than through ItemSelect, so the frame has to be
			// hidden separately two lines below.
			SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;//所持_なし
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
			Waku1.SetActive(false);//枠表示 fales
		}else{//使用不能
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
		}
	}
	/// <summary>
	/// Same shape as Item1use1no29, keyed on flags[118] as the used marker and flags[79] as the
	/// condition. The first use sets flags[118] and flags[21], deselects slot 1, calls PlaySE(4)
	/// and hides Waku1. Later presses call PlaySE(14) and show stage 83. Any other case plays only
	/// PlaySE(13).
	/// </summary>
	public void Item1use2no29(){//アイテム111番機能...使用条件⑪使用, ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[118] == true){//使用済み＿retry画面
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
			STAGE83();//「いかこうやく～й」
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[118] == false){//使用可能
			SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = true;//使用済み
			SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;//アイテム1使用済み
			SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;//所持_なし
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
			Waku1.SetActive(false);//枠表示 fales
		}else{//使用不能
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
		}
	}
	
	/// <summary>
	/// Needs slot 1 selected, flags[80] set and flags[81] still false. It then calls PlaySE(4) and
	/// shows stage 101, and no flag changes, so it can repeat. Once Item1get4no29 sets flags[81],
	/// this path closes and only PlaySE(16) plays.
	/// </summary>
	public void Item1use3no29(){//アイテム112番機能...使用条件⑪使用, ⑩所持__水ショート解除
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == false){//使用可能//野砲101
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
			STAGE101();//「いかこうやく～й」
		}else{//使用不能
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
		}
	}
	
	/// <summary>
	/// With flags[11] and flags[81] both true, this asks FadeManager to load the scene named
	/// ending2 with 3f and calls PlaySE(32). It then destroys the banner views held by AdmobHeader,
	/// AdmobFooter and Daiarogu, and finally destroys this component. Without both flags it does
	/// nothing. GameEnding2 loads the same scene but hides the banners instead and calls
	/// PlaySE(21).
	/// </summary>
	public void Item1use4no29(){//アイテム112番機能...101で使用場所を見つけた使用条件⑪使用, ⑩所持__架橋コード入力
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true){//鍵ﾅﾝﾊﾞｰ 0921
			SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending2",3f);
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
			AdmobHeader.bannerView.Destroy ();//広告削除
			AdmobFooter.bannerView.Destroy ();//広告削除
			Daiarogu.bannerView.Destroy ();//広告削除
			// Destroy(this) removes only this Moves component, not its GameObject. Unity carries
			// it out at the end of the current frame, so the calls above still finish.
			Destroy(this);
		}
	}
	
	/// <summary>
	/// Like Item1use1no29, with flags[119] as the used marker and flags[80] as the condition. The
	/// first valid use sets flags[119] and flags[21], deselects slot 1, calls PlaySE(4) and hides
	/// Waku1. Later presses call PlaySE(21) and show stage 102. There is no else branch, so an
	/// invalid press is silent. Item6get2no46 clears flags[119], which opens the first-use path
	/// again.
	/// </summary>
	public void Item1use5no29(){//アイテム113番機能...使用条件⑪使用, ⑧所持【外部事前準備用】
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[119] == true){//使用済み＿retry画面
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
			STAGE102();//retryで部屋移動
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[119] == false){
			SingletonMonoBehaviour<FlagManager>.Instance.flags[119] = true;//使用済み
			SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;//アイテム1使用済み
			SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;//所持_なし
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
			Waku1.SetActive(false);//枠表示 fales
		}
	}
	
	/// <summary>
	/// Pickup for item 1. It sets flags[78], which Idou03no29 and Item1use1no29 test, and flags[1].
	/// It then calls PlaySE(1), shows the first item page and moves to stage 13. There is no guard,
	/// so a second call only repeats the same writes.
	/// </summary>
	public void Item1get1no29(){//アイテム取得1番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[78] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[1] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM1_1();//アイテム1_1（け)
		STAGE13();//メイン倉庫・１Ｆ
	}
	/// <summary>
	/// Second pickup for slot 1. It sets flags[79] and clears flags[21], the marker the slot-1 use
	/// handlers set, then calls PlaySE(1), shows item page 1_2 and moves to stage 75. It does not
	/// set flags[11], so slot 1 still has to be selected through ItemSelect before use.
	/// </summary>
	public void Item1get2no29(){//アイテム取得21番off↓
		SingletonMonoBehaviour<FlagManager>.Instance.flags[79] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = false;//一時的に使用権を解除
				//off↑
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM1_2();//アイテム1_2＿使用済みの有無で処置を分ける
		STAGE75();//一旦コメント設置
	}
	/// <summary>
	/// Same pattern for flags[80]: it sets that flag, clears flags[21], calls PlaySE(1) and shows
	/// item page 1_3 with stage 96.
	/// </summary>
	public void Item1get3no29(){//アイテム取得31番off↓
		SingletonMonoBehaviour<FlagManager>.Instance.flags[80] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = false;//一時的に使用権を解除
				//off↑	
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM1_3();//アイテム1_3仮設置    => 任天堂的に取得に時間がかかる内容が無いと、不自然
		STAGE96();//帰って
	}
	/// <summary>
	/// Same pattern for flags[81], ending on item page 1_4 and stage 106. Setting flags[81] closes
	/// Item1use3no29 and opens Item1use4no29.
	/// </summary>
	public void Item1get4no29(){//アイテム取得41番off↓
		SingletonMonoBehaviour<FlagManager>.Instance.flags[81] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = false;//一時的に使用権を解除
				//off↑	
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM1_4();//アイテム1_4仮設置
		STAGE106();//帰って
	}
	
	/// <summary>
	/// With slot 2 selected (flags[12]) and flags[82] set, this sets flags[123], calls PlaySE(27)
	/// and shows stage 74. No selection flag is cleared and no frame is hidden, so it can run
	/// again. Idou17no29 reads flags[123].
	/// </summary>
	public void Item2use1no29(){//アイテム211番機能...使用条件⑫使用, ⑧所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[12] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == true){//鍵ﾅﾝﾊﾞｰ0602
			SingletonMonoBehaviour<FlagManager>.Instance.flags[123] = true;//ドジョウ撃退状況追加
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(27);
			STAGE74();//床傾きから復帰に＿未使用時地震2⇒0？82ワク開放あり
		}
	}
	/// <summary>
	/// Needs slot 2 selected, flags[81] true and flags[82] false. It then sets flags[120], which
	/// Idou18no29 reads, and flags[22], calls PlaySE(5), shows stage 87 and hides Waku2.
	/// </summary>
	public void Item2use2no43(){//アイテム212番機能...使用条件⑫使用, ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[12] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == false  ){//鍵ﾅﾝﾊﾞｰ0513
			SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = true;//９番運び上げ使用途中フラグ
			SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;//アイテム1使用済み
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
			STAGE87();
			Waku2.SetActive(false);//枠表示 fales
		}
	}
	
	/// <summary>
	/// Pickup for item 2. It sets flags[82] and flags[2], calls PlaySE(1), shows item page 2_1 and
	/// moves to stage 4. flags[82] is read by Idou01no29, Item2use1no29 and Item3use2no46, and
	/// Item2use2no43 needs it false.
	/// </summary>
	public void Item2get1no29(){//アイテム取得2番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[82] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[2] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM2_1();//アイテム2-1（け)
		STAGE04();
	}
	/// <summary>
	/// Sets flags[82] and clears flags[22], the slot-2 used marker, then calls PlaySE(1) and shows
	/// item page 2_2 with stage 93. Because flags[82] is now true, Item2use2no43 no longer passes
	/// its test after this.
	/// </summary>
	public void Item2get2no43(){//アイテム212番機能...使用条件⑫使用, ⑨所持
		SingletonMonoBehaviour<FlagManager>.Instance.flags[82] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = false;//一時的に使用権を解除
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM2_2();//アイテム2-1（違)
		STAGE93();
	}
	
	/// <summary>
	/// With slot 3 selected and flags[83] set, this sets flags[112], which Idou09no29 reads, and
	/// flags[23]. It also clears flags[13], calls PlaySE(19), shows stage 28 and hides Waku3. A
	/// press without both flags does nothing.
	/// </summary>
	public void Item3use1no29(){//アイテム311番機能...使用条件⑬使用, ⑧所持【外部事前準備用】
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true){//Ｓ屋上西樋のカギを入手後出現選択肢
			SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
			STAGE28();//北西の蓋アップ
			Waku3.SetActive(false);//枠表示 fales
		}
	}
	/// <summary>
	/// Second slot-3 use, gated by flags[82]. It sets flags[128] and flags[23], clears flags[13],
	/// calls PlaySE(36), hides Waku3 and shows stage 82. Both slot-3 uses clear flags[13], so after
	/// either one the other needs slot 3 selected again.
	/// </summary>
	public void Item3use2no46(){//アイテム313番機能_101では使用出来ない
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == true){//鍵ﾅﾝﾊﾞｰ0921_49：レバー操作後にも使用可
			SingletonMonoBehaviour<FlagManager>.Instance.flags[128] = true;//水浸回避フラグ
			SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = true;//使用権が11番だったが、別物かよく分からん
			SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(36);
			Waku3.SetActive(false);//枠表示 fales
			STAGE82();
		}
	}
	
	/// <summary>
	/// Pickup for item 3. It sets flags[82] and flags[3], calls PlaySE(1), shows item page 3_1 and
	/// moves to stage 12.
	/// </summary>
	public void Item3get1no46(){//アイテム取得3番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[82] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[3] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM3_1();//アイテム3-1（け)
		STAGE12();//２ Ｆ避難部屋・入り口
	}
	/// <summary>
	/// Sets flags[83] and clears the slot-3 used marker flags[23], then calls PlaySE(1) and shows
	/// item page 3_2 with stage 90. Item3use1no29 and Idou05no29 check flags[83].
	/// </summary>
	public void Item3get2no46(){//アイテム取得311番OK 次5
		SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = false;//一時的に使用権を解除
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM3_2();//アイテム3-2（ある）
		STAGE90();//延長部屋
	}
	
	/// <summary>
	/// With slot 4 selected and flags[84] set, this sets flags[106] and flags[24], clears
	/// flags[14], calls PlaySE(12), hides Waku4 and shows stage 7. flags[106] then opens the stage
	/// 7 path of Idou02no29 and the guard in LRboxno29.
	/// </summary>
	public void Item4use1no29(){//アイテム411番機能...使用条件⑭使用, ⑧所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[14] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == true){//鍵ﾅﾝﾊﾞｰ1703
			SingletonMonoBehaviour<FlagManager>.Instance.flags[106] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
			Waku4.SetActive(false);//枠表示 fales
			STAGE07();//西側放水路
		}
	}
	/// <summary>
	/// Needs slot 4 selected and flags[81] set, and then flags[105] picks the outcome. If
	/// flags[105] is true it sets flags[109], which Idou06no29 reads, and shows stage 46. If it is
	/// false it sets flags[110] and shows stage 45. Both paths set flags[24], clear flags[14] and
	/// call PlaySE(14).
	/// </summary>
	public void Item4use2no45(){//アイテム412番機能...使用条件⑭使用, ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[14] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[105] == true){//鍵ﾅﾝﾊﾞｰ1703
			SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
			Waku4.SetActive(false);//枠表示 fales
			STAGE46();//水上ザブーン。後、ボスを蹴っ飛ばす画面
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[14] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[105] == false){//鍵ﾅﾝﾊﾞｰ1703
			SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
			STAGE45();//水上ザブーン足をぶち込む前至り
		}
	}
	
	/// <summary>
	/// Pickup for item 4. It sets flags[84] and flags[4], calls PlaySE(1), shows item page 4_1 and
	/// moves to stage 30.
	/// </summary>
	public void Item4get1no29(){//アイテム取得4番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[84] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[4] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM4_1();//アイテム4-1（け)
		STAGE30();//④目ガ駆くなった
	}
	/// <summary>
	/// Clears flags[24] and flags[110], calls PlaySE(1) and shows item page 4_1 with stage 44.
	/// Clearing flags[110] changes the result of Idou09no29, because its first five branches all
	/// need flags[110] true.
	/// </summary>
	public void Item4get2no45(){//アイテム取得4番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = false;//使用済み解除
		SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = false;//未使用解除
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM4_1();//アイテム4-1（け)
		STAGE44();//目が駆けなくなった_45やら何やら回避ルート解除
	}
	
	/// <summary>
	/// With slot 5 selected and flags[86] set, this sets flags[110] and flags[25], clears
	/// flags[15], calls PlaySE(17), shows stage 26 and hides Waku5.
	/// </summary>
	public void Item5use1no29(){//アイテム511番機能...使用条件⑮使用, ⑧所持【外部事前準備用】_26で水上入り口を開けた後も使用可
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[15] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true){//Ｓ屋上西樋が開かないとき、一旦開けてから開かない時易橋解除作業
			SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
			STAGE26();
			Waku5.SetActive(false);//枠表示 fales
		}
	}
	/// <summary>
	/// Second slot-5 use, gated by flags[85]. It sets flags[113], which Idou12no29 reads, and
	/// flags[25], clears flags[15], calls PlaySE(4), hides Waku5 and shows stage 36. As with slot
	/// 3, clearing the selection means only one of the two uses runs per selection.
	/// </summary>
	public void Item5use2no29(){//アイテム512番機能...使用条件⑮使用, ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[15] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true){//Ｓ屋上西樋のカギを入手後出現選択肢
			SingletonMonoBehaviour<FlagManager>.Instance.flags[113] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
			Waku5.SetActive(false);//枠表示 fales
			STAGE36();//ハッピー②中央階段踊り場外に_借景セット
		}
	}
	
	/// <summary>
	/// Pickup for item 5. It sets flags[85] and flags[5], calls PlaySE(1), shows item page 5_1 and
	/// moves to stage 17. flags[85] feeds Idou04no29, Item5use2no29, Item6use2no46 and
	/// Item6get2no46.
	/// </summary>
	public void Item5get1no29(){//アイテム取得5番+?番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[85] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[5] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM5_1();//アイテム5-1（け)
		STAGE17();//４F男子トイレ開く
	}
	/// <summary>
	/// Clears the slot-5 used marker flags[25] and sets flags[86], then calls PlaySE(1) and shows
	/// item page 5_2 with stage 37. Item5use1no29, Item7use2no44 and the stage 37 branch of
	/// Idou12no29 need flags[86].
	/// </summary>
	public void Item5get2no29(){//アイテム取得5番+?番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = false;//使用済み解除
		SingletonMonoBehaviour<FlagManager>.Instance.flags[86] = true;//未使用解除
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM5_2();//アイテム5-1（け)
		STAGE37();//鍵開いたね
	}
	
	/// <summary>
	/// With slot 6 selected and flags[87] set, this sets flags[26] and flags[124], so Idou23no29
	/// then shows stage 90. It also clears flags[16], calls PlaySE(29), hides Waku6 and shows stage
	/// 90.
	/// </summary>
	public void Item6use1no29(){//アイテム611番機能...使用条件⑯使用 ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true){//鍵ﾅﾝﾊﾞｰ1002＿「6駐車場」水上バイク入り口が開いた
			SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;//使用済み
			SingletonMonoBehaviour<FlagManager>.Instance.flags[124] = true;//救出フラグ化
			SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(29);
			Waku6.SetActive(false);//枠表示 fales
			STAGE90();//「3」延長部屋正面扉開いた
		}
	}
	/// <summary>
	/// Accepts slot 6 (flags[16]) in the first branch or slot 5 (flags[15]) in the second, as long
	/// as flags[87] and flags[85] are true and flags[119] is false. Either branch sets flags[26],
	/// flags[25] and flags[121], clears the selection flag it matched, shows stage 52, hides Waku5
	/// and Waku6 and calls PlaySE(29). Example: with slot 5 selected and the other three flags in
	/// place, the first test fails on flags[16] and the second passes, clearing flags[15].
	/// </summary>
	public void Item6use2no46(){//アイテム612番機能...使用条件⑯使用 ⑨所持_1．避難部屋に派生
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[119] == false ){//鍵ﾅﾝﾊﾞｰ1909＿301Ｓ屋上西樋開けてから行くとき
			SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;//使用済み
			SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = true;// Ｓ屋上西樋
			SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;//?番
			SingletonMonoBehaviour<FlagManager>.Instance.flags[121] = true;//111フラグ
			STAGE52();//デモへ
			Waku5.SetActive(false);
			Waku6.SetActive(false);//枠表示 fales
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(29);
		}else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[15] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[119] == false ){//鍵ﾅﾝﾊﾞｰ1909＿301Ｓ屋上西樋開けてから行くとき
			SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;//使用済み
			SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = true;//Ｓ屋上西樋
			SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[121] = true;//111フラグ
			STAGE52();//デモへ
			Waku5.SetActive(false);
			Waku6.SetActive(false);//枠表示 fales
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(29);
		}
	}
	/// <summary>
	/// With slot 6 selected, flags[89] true and flags[90] false, this sets flags[110], calls
	/// PlaySE(8) and shows stage 46. The slot stays selected and visible. Once Item9get1no29 sets
	/// flags[90], this path stops.
	/// </summary>
	public void Item6use3no42(){//アイテム613番機能...使用条件⑯使用 ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] == false ){//123にて使用可:ドレッド戦終了と水上貴重品救出
			SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;//水上入り口
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
			STAGE46();//「ドレッド戦終了と水上貴重品救出」42
		}
	}
	/// <summary>
	/// Pickup for item 6. It sets flags[87] and flags[6], calls PlaySE(1), shows item page 6_1 and
	/// moves to stage 40.
	/// </summary>
	public void Item6get1no29(){//アイテム取得6番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[87] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[6] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM6_1();//アイテム6-1（け)
		STAGE40();//出遅れている、本当に
	}
	/// <summary>
	/// Acts only when flags[85] is true. It clears flags[26] and flags[119], calls PlaySE(1) and
	/// shows item page 6_2 with stage 43. Clearing flags[119] opens the first-use path of
	/// Item1use5no29 again and meets the flags[119] == false test in Item6use2no46. Without
	/// flags[85] the press is silent.
	/// </summary>
	public void Item6get2no46(){//アイテム取得6番
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true){//水上入れる
			SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = false;//未使用解除
			SingletonMonoBehaviour<FlagManager>.Instance.flags[119] = false;//水上入れず
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
			ITEM6_2();//アイテム6-2（け)
			STAGE43();//鍵開いたんじゃない式
		}
	}
	
	/// <summary>
	/// With slot 7 selected and flags[88] set, this sets flags[120], which sends Idou18no29 to
	/// stage 79, and flags[27]. It also clears flags[17], calls PlaySE(17), shows stage 79 and
	/// hides Waku7.
	/// </summary>
	public void Item7use1no29(){//アイテム711番機能...使用条件⑰使用 ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[17] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == true){//鍵ﾅﾝﾊﾞｰ1108
			SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[27] = true;//使用済み
			SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);//単調な音種
			STAGE79();//何もないÞ__110は使えない。7番で使用済みのフラグが立っていない(のが筋の模様)
			Waku7.SetActive(false);//枠表示 fales
		}
	}
	/// <summary>
	/// Slot 7 with flags[86]: sets flags[115], calls PlaySE(17) and PlaySE(21) one after the other,
	/// and shows stage 43. The selection is not cleared, so it can repeat. LRboxno29 also sets
	/// flags[115].
	/// </summary>
	public void Item7use2no44(){//アイテム712番機能...使用条件⑰使用 ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[17] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true){//鍵ﾅﾝﾊﾞｰ1108
			SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);				
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
			STAGE43();//中央T字連續シーン
		}
	}
	/// <summary>
	/// Pickup for item 7. It sets flags[88], which Item7use1no29 and Idou19no29 test, and flags[7],
	/// calls PlaySE(1), shows item page 7_1 and moves to stage 86.
	/// </summary>
	public void Item7get1no29(){//アイテム取得7番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[88] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[7] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM7_1();//アイテム7-1（け)
		STAGE86();//鍵たのむ必ず（軌道移動_方向性変更）
	}
	/// <summary>
	/// Clears flags[106] and the slot-7 used marker flags[27], calls PlaySE(1) and shows item page
	/// 9_2 without moving the room strip. With flags[106] false, Idou02no29 goes to stage 6 and
	/// LRboxno29 is blocked until Item4use1no29 sets it again.
	/// </summary>
	public void Item7get2no46(){//アイテム取得7番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[106] = false;//ここは次アイテムの9の状況に影響する
		SingletonMonoBehaviour<FlagManager>.Instance.flags[27] = false;//使用済み解除
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM9_2();//アイテム9-2（け)
	}
	
	/// <summary>
	/// Slot 8 with flags[89]: sets flags[114], which Idou11no29 reads, calls PlaySE(20) and shows
	/// stage 39. The selection is not cleared.
	/// </summary>
	public void Item8use1no29(){//アイテム811番機能...使用条件⑱使用 ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[18] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] == true){//鍵ﾅﾝﾊﾞｰ1902
			SingletonMonoBehaviour<FlagManager>.Instance.flags[114] = true;//いろいろ可(ハッピー①)
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
			STAGE39();//ハッピーで無い方へ
		}
	}
	/// <summary>
	/// Same condition as Item8use1no29, but it sets flags[121], which sends Idou14no29 to stage 68,
	/// and shows stage 68 itself. Neither slot-8 use clears flags[18], so either can follow the
	/// other.
	/// </summary>
	public void Item8use2no29(){//アイテム812番機能...使用条件⑱使用 ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[18] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] == true){//鍵ﾅﾝﾊﾞｰ1902
			SingletonMonoBehaviour<FlagManager>.Instance.flags[121] = true;//使用済み
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
			STAGE68();//「ステッカー」画面表示
		}
	}
	/// <summary>
	/// Pickup for item 8. It sets flags[8] and flags[89], calls PlaySE(1), shows item page 8_1 and
	/// moves to stage 65.
	/// </summary>
	public void Item8get1no29(){//アイテム取得8番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[8] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[89] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM8_1();//アイテム8-1（け)
		STAGE65();//「8駐車場」
	}
	/// <summary>
	/// Makes the same flag writes, sound call and item page as Item8get1no29. Only the final room
	/// differs: stage 69 here.
	/// </summary>
	public void Item8get2no46(){//アイテム取得8番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[8] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[89] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM8_1();//アイテム8-1（け)
		STAGE69();//出遅れている
	}
	
	/// <summary>
	/// Slot 9 with flags[90]: writes flags[3] and flags[83], the flags the item-3 pickup handlers
	/// set, calls PlaySE(1) and shows stage 19 and item page 3_1. flags[83] then opens
	/// Item3use1no29 and the stage 19 path of Idou05no29. flags[19] is not cleared.
	/// </summary>
	public void Item9use1no29(){//アイテム911番機能...使用条件⑲使用 ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] == true){//鍵ﾅﾝﾊﾞｰ31路119
			SingletonMonoBehaviour<FlagManager>.Instance.flags[3] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
			STAGE19();
			ITEM3_1();//例外処置"一度，水上バイクを用いて”..."
		}
	}
	/// <summary>
	/// Slot 9 with flags[90] and flags[104]: sets flags[127], which Idou19no29 reads, and
	/// flags[29], clears flags[19], calls PlaySE(28), shows stage 85 and hides Waku9. flags[104]
	/// comes from Item10use1no29, so that handler has to run before this one can.
	/// </summary>
	public void Item9use2no29(){//アイテム912番機能...使用条件⑲使用 ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] == true){//鍵ﾅﾝﾊﾞｰ1106／レバー操作済み
			SingletonMonoBehaviour<FlagManager>.Instance.flags[127] = true;//＿Ａ回避使用済
			SingletonMonoBehaviour<FlagManager>.Instance.flags[29] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(28);
			STAGE85();
			Waku9.SetActive(false);//枠表示 fales
		}
	}
	/// <summary>
	/// Pickup for item 9. It sets flags[9] and flags[90], calls PlaySE(1), shows item page 9_1 and
	/// moves to stage 34. Both slot-9 uses and Idou10no29 read flags[90].
	/// </summary>
	public void Item9get1no29(){//アイテム取得9番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[9] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[90] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM9_1();//アイテム9-1（け)
		STAGE34();//鍵のみセットの方へ
	}
	
	/// <summary>
	/// Acts once. With slot 10 selected, flags[91] true and flags[104] still false, it sets
	/// flags[104], calls PlaySE(1) and shows item page 9_2. The room strip does not move, and a
	/// second press does nothing because flags[104] is now true.
	/// </summary>
	public void Item10use1no29(){//アイテム1011番機能...使用条件⑳使用 ⑨所持　=>使用可能／初回のみで使用可能
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[91] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] == false){//鍵ﾅﾝﾊﾞｰ3101
			SingletonMonoBehaviour<FlagManager>.Instance.flags[104] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
			ITEM9_2();//アイテム9-2（既に）
		}
	}
	/// <summary>
	/// Slot 10 with flags[91] while flags[107] is false: sets flags[107], calls PlaySE(1) and shows
	/// item page 10_2. Every other case, including no slot selected, calls PlaySE(28) and shows
	/// stage 39. Once flags[107] is true, whether from here or from LRboxno29, every press takes
	/// that else path.
	/// </summary>
	public void Item10use2no46(){//アイテム1012番機能...使用条件⑳使用 ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[91] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[107] == false){//鍵ﾅﾝﾊﾞｰ2808
			SingletonMonoBehaviour<FlagManager>.Instance.flags[107] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
			ITEM10_2();//アイテム910_2（け)
		}else{
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(28);
			STAGE39();//ハッピー①
		}
	}
	/// <summary>
	/// Slot 10 with flags[92]: sets flags[122], which steers Idou15no29 and Idou17no29, calls
	/// PlaySE(31) and shows stage 53. Nothing is cleared, so it can repeat.
	/// </summary>
	public void Item10use3no46(){//アイテム1013番機能...使用条件⑳使用 ⑨所持
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[92] == true){//鍵ﾅﾝﾊﾞｰ3103:渡し⇒待つ
			SingletonMonoBehaviour<FlagManager>.Instance.flags[122] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(31);
			STAGE53();//水晶
		}		
	}
	/// <summary>
	/// Pickup for item 10. It sets flags[91] and flags[10], calls PlaySE(1), shows item page 10_1
	/// and moves to stage 100.
	/// </summary>
	public void Item10get1no29(){//アイテム取得10番(け)
		SingletonMonoBehaviour<FlagManager>.Instance.flags[91] = true;//取得後はアイキャン化
		SingletonMonoBehaviour<FlagManager>.Instance.flags[10] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
		ITEM10_1();//アイテム10-1（け)
		STAGE100();//1の方へ		
	}
	/// <summary>
	/// Acts only while flags[91] is false. It makes the same flag writes, sound call and item page
	/// as Item10get1no29 but never moves the room strip. Every call after the first is silent.
	/// </summary>
	public void Item10get2no46(){//アイテム取得10番(け)
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[91] == false){
			SingletonMonoBehaviour<FlagManager>.Instance.flags[91] = true;//取得後はアイキャン化
			SingletonMonoBehaviour<FlagManager>.Instance.flags[10] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//「鍵を一つ手にいれた」
			ITEM10_1();//アイテム10-1（け)
		}
	}
	
	/// <summary>
	/// Loads scene ending1 through FadeManager with 3f and calls PlaySE(21). It hides the three
	/// banner views rather than destroying them, then destroys this component. No flag is written
	/// and Save is not called here.
	/// </summary>
	public void GameEnding1(){
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending1",3f);
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
		AdmobHeader.bannerView.Hide();//広告削除
		AdmobFooter.bannerView.Hide();//広告削除
		Daiarogu.bannerView.Hide();//広告削除
		Destroy(this);
	}	
	/// <summary>
	/// Same steps as GameEnding1, with scene ending2.
	/// </summary>
	public void GameEnding2(){
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending2",3f);
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
		AdmobHeader.bannerView.Hide();//広告削除
		AdmobFooter.bannerView.Hide();//広告削除
		Daiarogu.bannerView.Hide();//広告削除
		Destroy(this);
	}
	
	/// <summary>
	/// Item pages. Each ITEM method sets PanelItems to a fixed x with y and z at 0. x steps by 1500
	/// in the order 1_1, 1_2, 1_3, 1_4, 2_1, 2_2, 3_1 and so on, so the k-th page in that order,
	/// counting from 0, sits at 1500 * k. ITEM1_1 is k = 0.
	/// </summary>
	public void ITEM1_1(){
		PanelItems.transform.localPosition = new Vector3(0.0f,0.0f,0.0f);
	}	
	public void ITEM1_2(){
		PanelItems.transform.localPosition = new Vector3(1500.0f,0.0f,0.0f);
	}
	
	public void ITEM1_3(){
		PanelItems.transform.localPosition = new Vector3(3000.0f,0.0f,0.0f);
	}
	
	public void ITEM1_4(){
		// 4500 = 3 * 1500. Item 1 has four pages, item 2 has two, items 3 to 8 have three each,
		// and items 9 and 10 have six each.
		PanelItems.transform.localPosition = new Vector3(4500.0f,0.0f,0.0f);
	}
	
	public void ITEM2_1(){
		PanelItems.transform.localPosition = new Vector3(6000.0f,0.0f,0.0f);
	}
	public void ITEM2_2(){
		PanelItems.transform.localPosition = new Vector3(7500.0f,0.0f,0.0f);
	}
	public void ITEM3_1(){
		PanelItems.transform.localPosition = new Vector3(9000.0f,0.0f,0.0f);
	}
	public void ITEM3_2(){
		PanelItems.transform.localPosition = new Vector3(10500.0f,0.0f,0.0f);
	}
	public void ITEM3_3(){
		PanelItems.transform.localPosition = new Vector3(12000.0f,0.0f,0.0f);
	}
	public void ITEM4_1(){
		// 13500 = 9 * 1500, the tenth page. Item4get1no29 and Item4get2no45 both end here.
		PanelItems.transform.localPosition = new Vector3(13500.0f,0.0f,0.0f);
	
	}
	public void ITEM4_2(){
		PanelItems.transform.localPosition = new Vector3(15000.0f,0.0f,0.0f);
	}
	public void ITEM4_3(){
		PanelItems.transform.localPosition = new Vector3(16500.0f,0.0f,0.0f);
	}
	public void ITEM5_1(){
		PanelItems.transform.localPosition = new Vector3(18000.0f,0.0f,0.0f);
	}
	public void ITEM5_2(){
		PanelItems.transform.localPosition = new Vector3(19500.0f,0.0f,0.0f);
	}
	public void ITEM5_3(){
		PanelItems.transform.localPosition = new Vector3(21000.0f,0.0f,0.0f);
	}
	public void ITEM6_1(){
		PanelItems.transform.localPosition = new Vector3(22500.0f,0.0f,0.0f);
	}
	public void ITEM6_2(){
		PanelItems.transform.localPosition = new Vector3(24000.0f,0.0f,0.0f);
	}
	public void ITEM6_3(){
		PanelItems.transform.localPosition = new Vector3(25500.0f,0.0f,0.0f);
	}
	public void ITEM7_1(){
		PanelItems.transform.localPosition = new Vector3(27000.0f,0.0f,0.0f);
	}
	public void ITEM7_2(){
		PanelItems.transform.localPosition = new Vector3(28500.0f,0.0f,0.0f);
	}
	public void ITEM7_3(){
		PanelItems.transform.localPosition = new Vector3(30000.0f,0.0f,0.0f);
	}
	public void ITEM8_1(){
		PanelItems.transform.localPosition = new Vector3(31500.0f,0.0f,0.0f);
	}
	public void ITEM8_2(){
		PanelItems.transform.localPosition = new Vector3(33000.0f,0.0f,0.0f);
	}
	public void ITEM8_3(){
		PanelItems.transform.localPosition = new Vector3(34500.0f,0.0f,0.0f);
	}
	public void ITEM9_1(){
		PanelItems.transform.localPosition = new Vector3(36000.0f,0.0f,0.0f);
	}
	public void ITEM9_2(){
		// 37500 = 25 * 1500. Item7get2no46 and Item10use1no29 show this page.
		PanelItems.transform.localPosition = new Vector3(37500.0f,0.0f,0.0f);
	}
	public void ITEM9_3(){
		PanelItems.transform.localPosition = new Vector3(39000.0f,0.0f,0.0f);
	}
	public void ITEM9_4(){
		PanelItems.transform.localPosition = new Vector3(40500.0f,0.0f,0.0f);
	}
	public void ITEM9_5(){
		PanelItems.transform.localPosition = new Vector3(42000.0f,0.0f,0.0f);
	}
	public void ITEM9_6(){
		PanelItems.transform.localPosition = new Vector3(43500.0f,0.0f,0.0f);
	}
	public void ITEM10_1(){
		PanelItems.transform.localPosition = new Vector3(45000.0f,0.0f,0.0f);
	}
	public void ITEM10_2(){
		// 46500 = 31 * 1500. Only the first branch of Item10use2no46 shows it.
		PanelItems.transform.localPosition = new Vector3(46500.0f,0.0f,0.0f);
	}
	public void ITEM10_3(){
		PanelItems.transform.localPosition = new Vector3(48000.0f,0.0f,0.0f);
	}
	public void ITEM10_4(){
		PanelItems.transform.localPosition = new Vector3(49500.0f,0.0f,0.0f);
	}
	public void ITEM10_5(){
		PanelItems.transform.localPosition = new Vector3(51000.0f,0.0f,0.0f);
	}
	public void ITEM10_6(){
		// Last item page: 52500 = 35 * 1500, so the item strip has 36 pages.
		PanelItems.transform.localPosition = new Vector3(52500.0f,0.0f,0.0f);
	}



	/// <summary>
	/// Room pages. STAGEn sets PanelRooms to x = -1500 * (n - 1) with y and z at 0, so the strip
	/// moves further left as n grows. Every handler above refers to a room only by the number in
	/// these method names. A handler that calls two STAGE methods ends on the second.
	/// </summary>
	public void STAGE01(){
		PanelRooms.transform.localPosition = new Vector3(0.0f,0.0f,0.0f);
	}	
	public void STAGE02(){
		PanelRooms.transform.localPosition = new Vector3(-1500.0f,0.0f,0.0f);
	}
	
	
	public void STAGE03(){
		PanelRooms.transform.localPosition = new Vector3(-3000.0f,0.0f,0.0f);
	}
	
	public void STAGE04(){
		PanelRooms.transform.localPosition = new Vector3(-4500.0f,0.0f,0.0f);
	}
	
	public void STAGE05(){
		PanelRooms.transform.localPosition = new Vector3(-6000.0f,0.0f,0.0f);
	}
	public void STAGE06(){
		PanelRooms.transform.localPosition = new Vector3(-7500.0f,0.0f,0.0f);
	}
	public void STAGE07(){
		PanelRooms.transform.localPosition = new Vector3(-9000.0f,0.0f,0.0f);
	}
	public void STAGE08(){
		PanelRooms.transform.localPosition = new Vector3(-10500.0f,0.0f,0.0f);
	}
	public void STAGE09(){
		PanelRooms.transform.localPosition = new Vector3(-12000.0f,0.0f,0.0f);
	
	}
	public void STAGE10(){
		PanelRooms.transform.localPosition = new Vector3(-13500.0f,0.0f,0.0f);
	}
	public void STAGE11(){
		PanelRooms.transform.localPosition = new Vector3(-15000.0f,0.0f,0.0f);
	}
	public void STAGE12(){
		PanelRooms.transform.localPosition = new Vector3(-16500.0f,0.0f,0.0f);
	}
	public void STAGE13(){
		// n = 13: -1500 * 12 = -18000. Idou03no29 and Item1get1no29 show this room.
		PanelRooms.transform.localPosition = new Vector3(-18000.0f,0.0f,0.0f);
	}
	public void STAGE14(){
		PanelRooms.transform.localPosition = new Vector3(-19500.0f,0.0f,0.0f);
	}
	public void STAGE15(){
		PanelRooms.transform.localPosition = new Vector3(-21000.0f,0.0f,0.0f);
	}
	public void STAGE16(){
		PanelRooms.transform.localPosition = new Vector3(-22500.0f,0.0f,0.0f);
	}
	public void STAGE17(){
		PanelRooms.transform.localPosition = new Vector3(-24000.0f,0.0f,0.0f);
	}
	public void STAGE18(){
		PanelRooms.transform.localPosition = new Vector3(-25500.0f,0.0f,0.0f);
	}
	public void STAGE19(){
		PanelRooms.transform.localPosition = new Vector3(-27000.0f,0.0f,0.0f);
	}
	public void STAGE20(){
		PanelRooms.transform.localPosition = new Vector3(-28500.0f,0.0f,0.0f);
	}
	public void STAGE21(){
		PanelRooms.transform.localPosition = new Vector3(-30000.0f,0.0f,0.0f);
	}
	public void STAGE22(){
		PanelRooms.transform.localPosition = new Vector3(-31500.0f,0.0f,0.0f);
	}
	public void STAGE23(){
		PanelRooms.transform.localPosition = new Vector3(-33000.0f,0.0f,0.0f);
	}
	public void STAGE24(){
		PanelRooms.transform.localPosition = new Vector3(-34500.0f,0.0f,0.0f);
	}
	public void STAGE25(){
		// -36000 = -1500 * 24. This is the all-flags-false result of Idou09no29.
		PanelRooms.transform.localPosition = new Vector3(-36000.0f,0.0f,0.0f);
	}
	public void STAGE26(){
		PanelRooms.transform.localPosition = new Vector3(-37500.0f,0.0f,0.0f);
	}
	public void STAGE27(){
		PanelRooms.transform.localPosition = new Vector3(-39000.0f,0.0f,0.0f);
	}
	public void STAGE28(){
		PanelRooms.transform.localPosition = new Vector3(-40500.0f,0.0f,0.0f);
	}
	public void STAGE29(){
		PanelRooms.transform.localPosition = new Vector3(-42000.0f,0.0f,0.0f);
	}
	public void STAGE30(){
		PanelRooms.transform.localPosition = new Vector3(-43500.0f,0.0f,0.0f);
	}
	public void STAGE31(){
		PanelRooms.transform.localPosition = new Vector3(-45000.0f,0.0f,0.0f);
	}
	public void STAGE32(){
		PanelRooms.transform.localPosition = new Vector3(-46500.0f,0.0f,0.0f);
	}
	public void STAGE33(){
		PanelRooms.transform.localPosition = new Vector3(-48000.0f,0.0f,0.0f);
	}
	public void STAGE34(){
		PanelRooms.transform.localPosition = new Vector3(-49500.0f,0.0f,0.0f);
	}
	public void STAGE35(){
		PanelRooms.transform.localPosition = new Vector3(-51000.0f,0.0f,0.0f);
	}
	public void STAGE36(){
		PanelRooms.transform.localPosition = new Vector3(-52500.0f,0.0f,0.0f);
	}
	public void STAGE37(){
		PanelRooms.transform.localPosition = new Vector3(-54000.0f,0.0f,0.0f);
	}
	public void STAGE38(){
		PanelRooms.transform.localPosition = new Vector3(-55500.0f,0.0f,0.0f);
	}
	public void STAGE39(){
		PanelRooms.transform.localPosition = new Vector3(-57000.0f,0.0f,0.0f);
	}
	public void STAGE40(){
		PanelRooms.transform.localPosition = new Vector3(-58500.0f,0.0f,0.0f);
	}
	public void STAGE41(){
		PanelRooms.transform.localPosition = new Vector3(-60000.0f,0.0f,0.0f);
	}
	public void STAGE42(){
		PanelRooms.transform.localPosition = new Vector3(-61500.0f,0.0f,0.0f);
	}
	public void STAGE43(){
		PanelRooms.transform.localPosition = new Vector3(-63000.0f,0.0f,0.0f);
	}
	public void STAGE44(){
		PanelRooms.transform.localPosition = new Vector3(-64500.0f,0.0f,0.0f);
	
	}
	public void STAGE45(){
		PanelRooms.transform.localPosition = new Vector3(-66000.0f,0.0f,0.0f);
	}
	public void STAGE46(){
		PanelRooms.transform.localPosition = new Vector3(-67500.0f,0.0f,0.0f);
	}
	public void STAGE47(){
		PanelRooms.transform.localPosition = new Vector3(-69000.0f,0.0f,0.0f);
	}
	public void STAGE48(){
		PanelRooms.transform.localPosition = new Vector3(-70500.0f,0.0f,0.0f);
	}
	public void STAGE49(){
		// -72000 = -1500 * 48. Only LRboxno29 shows this room.
		PanelRooms.transform.localPosition = new Vector3(-72000.0f,0.0f,0.0f);
	}
	public void STAGE50(){
		PanelRooms.transform.localPosition = new Vector3(-73500.0f,0.0f,0.0f);
	}
	public void STAGE51(){
		PanelRooms.transform.localPosition = new Vector3(-75000.0f,0.0f,0.0f);
	}
	public void STAGE52(){
		PanelRooms.transform.localPosition = new Vector3(-76500.0f,0.0f,0.0f);
	}
	public void STAGE53(){
		PanelRooms.transform.localPosition = new Vector3(-78000.0f,0.0f,0.0f);
	}
	public void STAGE54(){
		PanelRooms.transform.localPosition = new Vector3(-79500.0f,0.0f,0.0f);
	}
	public void STAGE55(){
		PanelRooms.transform.localPosition = new Vector3(-81000.0f,0.0f,0.0f);
	}
	public void STAGE56(){
		PanelRooms.transform.localPosition = new Vector3(-82500.0f,0.0f,0.0f);
	}
	public void STAGE57(){
		PanelRooms.transform.localPosition = new Vector3(-84000.0f,0.0f,0.0f);
	}
	public void STAGE58(){
		PanelRooms.transform.localPosition = new Vector3(-85500.0f,0.0f,0.0f);
	}
	public void STAGE59(){
		PanelRooms.transform.localPosition = new Vector3(-87000.0f,0.0f,0.0f);
	}
	public void STAGE60(){
		PanelRooms.transform.localPosition = new Vector3(-88500.0f,0.0f,0.0f);
	}
	public void STAGE61(){
		PanelRooms.transform.localPosition = new Vector3(-90000.0f,0.0f,0.0f);
	}
	public void STAGE62(){
		PanelRooms.transform.localPosition = new Vector3(-91500.0f,0.0f,0.0f);
	}
	public void STAGE63(){
		PanelRooms.transform.localPosition = new Vector3(-93000.0f,0.0f,0.0f);
	}
	public void STAGE64(){
		PanelRooms.transform.localPosition = new Vector3(-94500.0f,0.0f,0.0f);
	}
	public void STAGE65(){
		PanelRooms.transform.localPosition = new Vector3(-96000.0f,0.0f,0.0f);
	}
	public void STAGE66(){
		PanelRooms.transform.localPosition = new Vector3(-97500.0f,0.0f,0.0f);
	}
	public void STAGE67(){
		PanelRooms.transform.localPosition = new Vector3(-99000.0f,0.0f,0.0f);
	}
	public void STAGE68(){
		PanelRooms.transform.localPosition = new Vector3(-100500.0f,0.0f,0.0f);
	}
	public void STAGE69(){
		PanelRooms.transform.localPosition = new Vector3(-102000.0f,0.0f,0.0f);
	}
	public void STAGE70(){
		// -103500 = -1500 * 69. Idou15no29, Idou16no29 and Idou26no29 share this destination.
		PanelRooms.transform.localPosition = new Vector3(-103500.0f,0.0f,0.0f);
	}
	public void STAGE71(){
		PanelRooms.transform.localPosition = new Vector3(-105000.0f,0.0f,0.0f);
	}
	public void STAGE72(){
		PanelRooms.transform.localPosition = new Vector3(-106500.0f,0.0f,0.0f);
	}
	public void STAGE73(){
		PanelRooms.transform.localPosition = new Vector3(-108000.0f,0.0f,0.0f);
	}
	public void STAGE74(){
		PanelRooms.transform.localPosition = new Vector3(-109500.0f,0.0f,0.0f);
	}
	public void STAGE75(){
		PanelRooms.transform.localPosition = new Vector3(-111000.0f,0.0f,0.0f);
	}
	public void STAGE76(){
		PanelRooms.transform.localPosition = new Vector3(-112500.0f,0.0f,0.0f);
	}
	public void STAGE77(){
		PanelRooms.transform.localPosition = new Vector3(-114000.0f,0.0f,0.0f);
	}
	public void STAGE78(){
		PanelRooms.transform.localPosition = new Vector3(-115500.0f,0.0f,0.0f);
	}
	public void STAGE79(){
		PanelRooms.transform.localPosition = new Vector3(-117000.0f,0.0f,0.0f);
	}
	public void STAGE80(){
		PanelRooms.transform.localPosition = new Vector3(-118500.0f,0.0f,0.0f);
	}
	public void STAGE81(){
		PanelRooms.transform.localPosition = new Vector3(-120000.0f,0.0f,0.0f);
	}
	public void STAGE82(){
		PanelRooms.transform.localPosition = new Vector3(-121500.0f,0.0f,0.0f);
	}
	public void STAGE83(){
		PanelRooms.transform.localPosition = new Vector3(-123000.0f,0.0f,0.0f);
	}
	public void STAGE84(){
		PanelRooms.transform.localPosition = new Vector3(-124500.0f,0.0f,0.0f);
	}
	public void STAGE85(){
		PanelRooms.transform.localPosition = new Vector3(-126000.0f,0.0f,0.0f);
	}
	public void STAGE86(){
		PanelRooms.transform.localPosition = new Vector3(-127500.0f,0.0f,0.0f);
	}
	public void STAGE87(){
		PanelRooms.transform.localPosition = new Vector3(-129000.0f,0.0f,0.0f);
	}
	public void STAGE88(){
		PanelRooms.transform.localPosition = new Vector3(-130500.0f,0.0f,0.0f);
	}
	public void STAGE89(){
		PanelRooms.transform.localPosition = new Vector3(-132000.0f,0.0f,0.0f);
	}
	public void STAGE90(){
		PanelRooms.transform.localPosition = new Vector3(-133500.0f,0.0f,0.0f);
	}
	public void STAGE91(){
		PanelRooms.transform.localPosition = new Vector3(-135000.0f,0.0f,0.0f);
	}
	public void STAGE92(){
		PanelRooms.transform.localPosition = new Vector3(-136500.0f,0.0f,0.0f);
	}
	public void STAGE93(){
		PanelRooms.transform.localPosition = new Vector3(-138000.0f,0.0f,0.0f);
	}
	public void STAGE94(){
		PanelRooms.transform.localPosition = new Vector3(-139500.0f,0.0f,0.0f);
	}
	public void STAGE95(){
		PanelRooms.transform.localPosition = new Vector3(-141000.0f,0.0f,0.0f);
	}
	public void STAGE96(){
		PanelRooms.transform.localPosition = new Vector3(-142500.0f,0.0f,0.0f);
	}
	public void STAGE97(){
		PanelRooms.transform.localPosition = new Vector3(-144000.0f,0.0f,0.0f);
	}
	public void STAGE98(){
		PanelRooms.transform.localPosition = new Vector3(-145500.0f,0.0f,0.0f);
	}
	public void STAGE99(){
		PanelRooms.transform.localPosition = new Vector3(-147000.0f,0.0f,0.0f);
	}
	public void STAGE100(){
		// -148500 = -1500 * 99. Idou24no29 and Item10get1no29 show this room.
		PanelRooms.transform.localPosition = new Vector3(-148500.0f,0.0f,0.0f);
	}
	public void STAGE101(){
		PanelRooms.transform.localPosition = new Vector3(-150000.0f,0.0f,0.0f);
	}
	public void STAGE102(){
		PanelRooms.transform.localPosition = new Vector3(-151500.0f,0.0f,0.0f);
	}
	public void STAGE103(){
		PanelRooms.transform.localPosition = new Vector3(-153000.0f,0.0f,0.0f);
	}
	public void STAGE104(){
		PanelRooms.transform.localPosition = new Vector3(-154500.0f,0.0f,0.0f);
	}
	public void STAGE105(){
		PanelRooms.transform.localPosition = new Vector3(-156000.0f,0.0f,0.0f);
	}
	public void STAGE106(){
		PanelRooms.transform.localPosition = new Vector3(-157500.0f,0.0f,0.0f);
	}
	public void STAGE107(){
		PanelRooms.transform.localPosition = new Vector3(-159000.0f,0.0f,0.0f);
	}
	public void STAGE108(){
		PanelRooms.transform.localPosition = new Vector3(-160500.0f,0.0f,0.0f);
	}
	public void STAGE109(){
		PanelRooms.transform.localPosition = new Vector3(-162000.0f,0.0f,0.0f);
	}
	public void STAGE110(){
		PanelRooms.transform.localPosition = new Vector3(-163500.0f,0.0f,0.0f);
	}
	public void STAGE111(){
		PanelRooms.transform.localPosition = new Vector3(-165000.0f,0.0f,0.0f);
	}
	public void STAGE112(){
		PanelRooms.transform.localPosition = new Vector3(-166500.0f,0.0f,0.0f);
	}
	public void STAGE113(){
		PanelRooms.transform.localPosition = new Vector3(-168000.0f,0.0f,0.0f);
	}
	public void STAGE114(){
		PanelRooms.transform.localPosition = new Vector3(-169500.0f,0.0f,0.0f);
	}
	public void STAGE115(){
		PanelRooms.transform.localPosition = new Vector3(-171000.0f,0.0f,0.0f);
	
	}
	public void STAGE116(){
		PanelRooms.transform.localPosition = new Vector3(-172500.0f,0.0f,0.0f);
	}
	public void STAGE117(){
		PanelRooms.transform.localPosition = new Vector3(-174000.0f,0.0f,0.0f);
	}
	public void STAGE118(){
		PanelRooms.transform.localPosition = new Vector3(-175500.0f,0.0f,0.0f);
	}
	public void STAGE119(){
		PanelRooms.transform.localPosition = new Vector3(-177000.0f,0.0f,0.0f);
	}
	public void STAGE120(){
		// Last room page at -178500 = -1500 * 119, giving 120 rooms in all.
		PanelRooms.transform.localPosition = new Vector3(-178500.0f,0.0f,0.0f);
	}
}
