/*
 * Scene change with a fade: LoadLevel shows a full-screen image, darkens it over interval seconds,
 * loads the scene, brightens it again over the same time and hides it. It survives scene loads,
 * one instance.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

//フェードのクラス
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
	//画面全体を覆う画像
	public Image FadeImage;

	//読み込むシーン
	string nextScene;
	//フェードの時間
	float fadeTime;
	//経過時間
	float time;
	//暗くしている途中
	bool isFadeIn;
	//明るくしている途中
	bool isFadeOut;

	void Awake()
	{
		if (this != Instance)
		{
			Destroy(gameObject);
			return;
		}
		DontDestroyOnLoad(gameObject);
	}

	//フェードしてシーンを読み込む
	public void LoadLevel(string scene, float interval)
	{
		nextScene = scene;
		fadeTime = interval;
		time = 0;
		isFadeIn = true;
		FadeImage.enabled = true;
	}

	void Update()
	{
		if (!isFadeIn && !isFadeOut)
		{
			return;
		}
		time += Time.deltaTime;
		float alpha = Mathf.Min(time / fadeTime, 1f);
		FadeImage.color = new Color(0, 0, 0, isFadeIn ? alpha : 1f - alpha);
		if (time < fadeTime)
		{
			return;
		}
		time = 0;
		if (isFadeIn)
		{
			//暗くなったらシーンを読み込む
			isFadeIn = false;
			isFadeOut = true;
			SceneManager.LoadScene(nextScene);
		}
		else
		{
			isFadeOut = false;
			FadeImage.enabled = false;
		}
	}
}
