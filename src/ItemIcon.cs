/*
 * Every frame, hides five item-panel icons once their flags are set: 79, 80, 81, 86 and 104.
 * Nothing here ever reactivates them.
 */
using UnityEngine;
using UnityEngine.Events;

//オブジェクトでのイベントフラグをチェックして、それに応じてアイテムパネルにあるアイテムを使えば不要になるアイテムの削除をする
public class ItemIcon : MonoBehaviour
{
    public GameObject Icon1_1;//エディターでItemPanelのGameObjectを当てる
    public GameObject Icon1_2;
    public GameObject Icon1_3;
    public GameObject Icon5_1;
    public GameObject Icon9_1;

    // Update is called once per frame
    void Update()
    {
        ITEM01_1();
        ITEM01_2();
        ITEM01_3();
        ITEM05_1();
        ITEM09_1();
    }

    //フラグが立っていればアイテムを削除する
    public void ITEM01_1()
    {
        // Only ever turns Icon1_1 off. Clearing flag 79 later does not bring the icon back through
        // this code.
        if (FlagManager.Instance.flags[79])
        {
            Icon1_1.SetActive(false);
        }
    }

    public void ITEM01_2()
    {
        if (FlagManager.Instance.flags[80])
        {
            Icon1_2.SetActive(false);
        }
    }

    public void ITEM01_3()
    {
        if (FlagManager.Instance.flags[81])
        {
            Icon1_3.SetActive(false);
        }
    }

    public void ITEM05_1()
    {
        if (FlagManager.Instance.flags[86])
        {
            Icon5_1.SetActive(false);
        }
    }

    public void ITEM09_1()
    {
        // Icon9_1 follows flag 104 in the same one-way way.
        if (FlagManager.Instance.flags[104])
        {
            Icon9_1.SetActive(false);
        }
    }
}
