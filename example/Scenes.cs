/*
 * The game's scenes, built in code as the editor lays them out: each component in its place, every
 * public field wired, windows and panels at their off-screen places, blank pictures and silent
 * clips.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	public static void Register()
	{
		EngineHost.RegisterScene("title", Title);
		EngineHost.RegisterScene("room1", Room1);
		EngineHost.RegisterScene("ending1", Ending);
		EngineHost.RegisterScene("ending2", Ending);
	}

	/// <summary>
	/// Runs inside EngineHost.LoadScene, which holds back Awake and all printing until the builder
	/// returns, so fields wired after AddComponent are in place before any Awake and the layout
	/// prints nothing.
	/// </summary>
	static void Title()
	{
		// FlagManager, AudioManager and FadeManager outlive scene loads; when the title is built
		// again, the Awake of each new copy that is not the Instance destroys it.
		Make("FlagManager").AddComponent<FlagManager>();
		var audio = Make("AudioManager", typeof(AudioSource)).AddComponent<AudioManager>();
		audio.AudioSource_SE = audio.GetComponent<AudioSource>();
		// Clips 0 to 36 match the indices PlaySE takes, and their names are what the sound lines
		// print, as in "sound: SE 10".
		audio.SE = Enumerable.Range(0, 37).Select(i => new AudioClip { name = $"SE {i}" }).ToArray();
		var fade = Make("FadeManager", typeof(Image)).AddComponent<FadeManager>();
		fade.FadeImage = fade.GetComponent<Image>();
		fade.FadeImage.enabled = false;

		var title = Fill(Make("MovesTitle").AddComponent<MovesTitle>());
		var windows = Make("MovesWindow").AddComponent<MovesWindow>();
		windows.Storywindow = Window("Storywindow", -7500);
		windows.Howto = Window("Howto", -3000);
		windows.MenuWindow = Window("MenuWindow", 3000);
		windows.SNSwindow = Window("SNSwindow", -6000);
		// Title and window mover share one NetworkWindow object, so this line must follow
		// Fill(title), which creates it, and precede Fill(windows), which would otherwise make a
		// second one.
		windows.NetworkWindow = title.NetworkWindow;
		Fill(windows);
		Bgm("title music");

		var text = Make("TitleText", typeof(Text)).AddComponent<TextLocalizer>();
		text.GetComponent<Text>().text = "Escape";
		text.JapaneseText = "脱出";
		text.JapaneseFontSize = 40;
		text.koreanText = "탈출";
		text.koreanFontSize = 36;
		Make("Se_go").AddComponent<Se_go>().noSE = 34;
	}

	/// <summary>
	/// PanelRooms is one object shared by Moves, the five number locks and both unlock animations,
	/// which is why the tests read the room in view from its x position.
	/// </summary>
	static void Room1()
	{
		var rooms = Make("PanelRooms");
		var moves = Make("Moves").AddComponent<Moves>();
		moves.PanelRooms = rooms;
		moves.PanelItems = Make("PanelItems");
		Fill(moves, false);// no item in hand: Waku1 to Waku10 start hidden
		Fill(Make("IconShowDel").AddComponent<IconShowDel>(), false);
		Fill(Make("ItemIcon").AddComponent<ItemIcon>());
		Box<No29box1Answer>(rooms, 4, 10);
		Box<No29box2Answer>(rooms, 3, 30);
		Box<No29box3Answer>(rooms, 3, 10);
		Box<No29box4Answer>(rooms, 5, 11);
		Box<No29box5Answer>(rooms, 4, 10);
		var unlock1 = Make("No29Amime1").AddComponent<No29Amime1>();
		unlock1.PanelRooms = rooms;
		Fill(unlock1);
		var unlock2 = Make("No29Amime2").AddComponent<No29Amime2>();
		unlock2.PanelRooms = rooms;
		Fill(unlock2);

		var dialog = Make("Daiarogu").AddComponent<Daiarogu>();
		dialog.end1 = Window("end1", 4500);
		dialog.Android_Banner = "DIALOG_BANNER_ID";
		Make("AdmobHeader").AddComponent<AdmobHeader>().Android_Banner = "HEADER_BANNER_ID";
		Make("AdmobFooter").AddComponent<AdmobFooter>().Android_Banner = "FOOTER_BANNER_ID";
		Make("AdsUnityMaio").AddComponent<AdsUnityMaio>();
		Bgm("room music");

		Fill(Make("network_error").AddComponent<network_error>());
		Make("NowNetwork").AddComponent<NowNetwork>();
		Make("on1", typeof(Image));
		Make("nowload").AddComponent<nowload>().Del_time = 3;
		Make("NowLoading");
		Make("Se_go2").AddComponent<Se_go2>().noSE = 35;
	}

	static void Ending()
	{
		var music = Make("EndSystem", typeof(AudioSource)).GetComponent<AudioSource>();
		music.clip = new AudioClip { name = "ending music" };
		music.gameObject.AddComponent<EndSystem>();
	}

	static GameObject Make(string name, params Type[] components) => new GameObject(name, components);

	/// <summary>
	/// The cast holds only because RectTransform is passed to Make; x is the window's starting
	/// local position, while y and z stay 0.
	/// </summary>
	static RectTransform Window(string name, float x)
	{
		var window = (RectTransform)Make(name, typeof(RectTransform)).transform;
		window.localPosition = new Vector3(x, 0, 0);
		return window;
	}

	static void Bgm(string music)
	{
		var bgm = Make("BgmManager").AddComponent<BgmManager>();
		bgm.BgmWindow = Window("BgmWindow", -4500);
		bgm.AudioSource_BGM = Make("BGM", typeof(AudioSource)).GetComponent<AudioSource>();
		bgm.AudioSource_BGM.clip = new AudioClip { name = music };
		bgm.slider3 = Make("slider3", typeof(Slider)).GetComponent<Slider>();
	}

	/// <summary>Gives each public GameObject field not yet wired an object of the field's name.</summary>
	static T Fill<T>(T component, bool active = true) where T : Component
	{
		// Fields already wired are skipped, and each new object takes the field's name, so
		// GameObject.Find and printed lines such as "hidden: Waku4" use it. With active false the
		// object starts hidden, and Find and FindObjectOfType pass over it until it is shown.
		foreach (var field in typeof(T).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.GetValue(component) == null))
		{
			var o = Make(field.Name);
			o.SetActive(active);
			field.SetValue(component, o);
		}
		return component;
	}

	/// <summary>A number lock: its dials, each with an Image, and one blank picture per dial face.</summary>
	static void Box<T>(GameObject rooms, int dials, int pictures) where T : MonoBehaviour
	{
		// The lock type must have public fields PanelRooms, boxButton and boxPicture.
		// Box<No29box2Answer>(rooms, 3, 30) makes dials "No29box2Answer dial 1" to "dial 3" and
		// sprites "No29box2Answer picture 0" to "picture 29".
		var box = Make(typeof(T).Name).AddComponent<T>();
		typeof(T).GetField("PanelRooms").SetValue(box, rooms);
		typeof(T).GetField("boxButton").SetValue(box,
			Enumerable.Range(1, dials).Select(i => Make($"{box.name} dial {i}", typeof(Image))).ToArray());
		typeof(T).GetField("boxPicture").SetValue(box,
			Enumerable.Range(0, pictures).Select(i => new Sprite { name = $"{box.name} picture {i}" }).ToArray());
	}
}
