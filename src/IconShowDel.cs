/*
 * Every frame, shows or hides ten hot-icon objects from pairs of flags. Icon n (1 to 10) is active
 * only while flag n is set and flag n+20 is not.
 */
using UnityEngine;

//画面上のホットアイコンの表示を管理する
public class IconShowDel : MonoBehaviour {

    /// <summary>
    /// Item1 to Item10 must all be assigned in the editor, because SetActive is called on each of
    /// them every frame.
    /// </summary>
    public GameObject Item1; //エディターでホットアイコンを当てる
    public GameObject Item2;
    public GameObject Item3;
    public GameObject Item4;
    public GameObject Item5;
    public GameObject Item6;
    public GameObject Item7;
    public GameObject Item8;
    public GameObject Item9;
    public GameObject Item10;

    // Update is called once per frame
    void Update()
    {
        // All ten checks run each frame, so a flag change made anywhere shows up within one frame
        // and nothing has to notify this component.
        Icon1SD();
        Icon2SD();
        Icon3SD();
        Icon4SD();
        Icon5SD();
        Icon6SD();
        Icon7SD();
        Icon8SD();
        Icon9SD();
        Icon10SD();
    }

    //上記で当てたホットアイコンの表示・非表示を制御する
    private void Icon1SD()
    {
        // Example: with flags[1] true and flags[21] false, Item1 shows. Once flags[21] becomes
        // true, Item1 hides even though flags[1] stays set.
        if (FlagManager.Instance.flags[1] && !FlagManager.Instance.flags[21])
        {
            Item1.SetActive(true);
        }
        else
        {
            // Any other combination hides the icon, including both flags false, so an icon never
            // appears before its first flag is set.
            Item1.SetActive(false);
        }
    }

    private void Icon2SD()
    {
        if (FlagManager.Instance.flags[2] && !FlagManager.Instance.flags[22])
        {
            Item2.SetActive(true);
        }
        else
        {
            Item2.SetActive(false);
        }
    }

    private void Icon3SD()
    {
        if (FlagManager.Instance.flags[3] && !FlagManager.Instance.flags[23])
        {
            Item3.SetActive(true);
        }
        else
        {
            Item3.SetActive(false);
        }
    }

    private void Icon4SD()
    {
        if (FlagManager.Instance.flags[4] && !FlagManager.Instance.flags[24])
        {
            Item4.SetActive(true);
        }
        else
        {
            Item4.SetActive(false);
        }
    }

    private void Icon5SD()
    {
        if (FlagManager.Instance.flags[5] && !FlagManager.Instance.flags[25])
        {
            Item5.SetActive(true);
        }
        else
        {
            Item5.SetActive(false);
        }
    }

    private void Icon6SD()
    {
        if (FlagManager.Instance.flags[6] && !FlagManager.Instance.flags[26])
        {
            Item6.SetActive(true);
        }
        else
        {
            Item6.SetActive(false);
        }
    }

    private void Icon7SD()
    {
        if (FlagManager.Instance.flags[7] && !FlagManager.Instance.flags[27])
        {
            Item7.SetActive(true);
        }
        else
        {
            Item7.SetActive(false);
        }
    }

    private void Icon8SD()
    {
        if (FlagManager.Instance.flags[8] && !FlagManager.Instance.flags[28])
        {
            Item8.SetActive(true);
        }
        else
        {
            Item8.SetActive(false);
        }
    }

    private void Icon9SD()
    {
        if (FlagManager.Instance.flags[9] && !FlagManager.Instance.flags[29])
        {
            Item9.SetActive(true);
        }
        else
        {
            Item9.SetActive(false);
        }
    }

    private void Icon10SD()
    {
        // The last pair in the n / n+20 pattern: flag 10 shows Item10 and flag 30 hides it.
        if (FlagManager.Instance.flags[10] && !FlagManager.Instance.flags[30])
        {
            Item10.SetActive(true);
        }
        else
        {
            Item10.SetActive(false);
        }
    }

 }
