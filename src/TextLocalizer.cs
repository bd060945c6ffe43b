/*
 * At start, replaces this object's Text with the Korean or Japanese string when the system
 * language matches. For any other language the scene's text is left as it is.
 */
using UnityEngine;
using UnityEngine.UI;

//多言語対応クラス
public class TextLocalizer : MonoBehaviour 
{
    /// <summary>
    /// Gives the field a seven-line text box in the inspector.
    /// </summary>
    [Multiline(7)]
    public string JapaneseText;
    public int JapaneseFontSize;
    [Multiline(7)]
    public string koreanText;
    public int koreanFontSize;
	void Start ()
    {

      Text myText = GetComponent<Text>();
      if ( Application.systemLanguage == SystemLanguage.Korean )
      {
          myText.text = koreanText;
          // A font size of 0 means the existing size is kept.
          if (koreanFontSize != 0)
          {
              myText.fontSize = koreanFontSize;
          }
      }
      if ( Application.systemLanguage == SystemLanguage.Japanese )
      {
          myText.text = JapaneseText;
          if (JapaneseFontSize != 0)
          {
              myText.fontSize = JapaneseFontSize;
          }
      }
          }
      }
