/*
 * Tests the title screen and its windows through the Play harness: each test drives commands with
 * Run (handlers written as Class.Method, "wait" in seconds, connectivity, slider moves), then
 * checks live components, the shared Flags array, the save file and the lines returned by Said.
 * Delays are checked on both sides, once just before the expected moment and once right after it.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class TitleTests : Play
{
	[Fact]
	public void StartUpOpensStoryAndHowToAndDropsTheLoadingCoverAfterNineSeconds()
	{
		var windows = Live<MovesWindow>();
		Assert.Equal(0, windows.Storywindow.localPosition.x);
		Assert.False(windows.NetworkWindow.activeSelf);
		Assert.False(windows.seikou.activeSelf);
		// One second in, the how-to window has slid into view on top of the story window.
		Run("wait 1");
		Assert.Equal(0, windows.Howto.localPosition.x);
		// 1 + 7.8 = 8.8 seconds, so the loading cover must still exist; the next 0.2 seconds reach
		// exactly 9.
		Run("wait 7.8");
		Assert.NotNull(GameObject.Find("NowLoding1"));
		Run("wait 0.2");
		Assert.Null(GameObject.Find("NowLoding1"));
	}

	[Fact]
	public void NewGameClearsTheFlagsAndLoadsRoom1AfterATwoSecondFade()
	{
		Flags[5] = true;
		// At 1.9 seconds the sound has played and the flags are already cleared, but the room load
		// needs the full 2 seconds.
		Run("MovesTitle.NewScene", "wait 1.9");
		Assert.Contains("sound: SE 2", Said());
		Assert.DoesNotContain(true, Flags);
		Run("wait 0.1");
		Assert.Contains("scene loaded: room1", Said());
	}

	[Fact]
	public void TapStartKeepsTheFlagsAndLoadsRoom1AfterOneAndAHalfSeconds()
	{
		Flags[5] = true;
		// The load must not happen at 1.4 seconds but must happen by 1.5.
		Run("MovesTitle.StartScene", "wait 1.4");
		Assert.DoesNotContain("scene loaded: room1", Said());
		Run("wait 0.1");
		Assert.Contains("scene loaded: room1", Said());
		Assert.True(Flags[5]);
	}

	[Fact]
	public void ContinueReplacesTheFlagsWithTheSaveAndLoadsRoom1AfterTwoSeconds()
	{
		Flags[7] = true;
		// The save captures flag 7 as true, so loading must undo the two changes made after it.
		Run("MovesWindow.Save");
		Flags[7] = false;
		Flags[9] = true;
		Run("MovesTitle.LoadScene", "wait 2");
		Assert.True(Flags[7]);
		Assert.False(Flags[9]);
		Assert.Contains("scene loaded: room1", Said());
	}

	[Fact]
	public void ContinueWithNoSaveLeavesEveryFlagFalse()
	{
		Flags[9] = true;
		// With no save, loading still clears flag 9 instead of keeping the current flags.
		Run("MovesTitle.LoadScene");
		Assert.DoesNotContain(true, Flags);
	}

	[Fact]
	public void SaveWritesEveryFlagShowsSuccessUntilTheMenuClosesAndOutlivesTheProgram()
	{
		Flags[3] = true;
		Run("MovesWindow.MenuOP");
		// Earlier output is taken here so the exact match below sees only what Save produced.
		Said();
		Run("MovesWindow.Save");
		Assert.Equal(new[] { "sound: SE 0", "shown: seikou" }, Said());
		// 151 lines, and the last one is flag150, so the file holds one line per flag index.
		Assert.Equal(151, File.ReadAllLines(SaveFile).Length);
		Assert.Contains("flag150=0", File.ReadAllLines(SaveFile));
		Run("MovesWindow.MenuCL");
		Assert.Contains("hidden: seikou", Said());

		// A restart must read the same save file, so the flag outlives the program.
		Restart(SystemLanguage.English);
		Run("MovesTitle.LoadScene");
		Assert.True(Flags[3]);
	}

	[Fact]
	public void WindowButtonsMoveTheirWindowsAndSetTheirFlags()
	{
		var windows = Live<MovesWindow>();
		Run("MovesWindow.HowToCL", "wait 0.8");
		Assert.Equal(-3000, windows.Howto.localPosition.x);
		Assert.True(Flags[148]);
		Run("MovesWindow.CloseStory");
		Assert.Equal(-7500, windows.Storywindow.localPosition.x);
		Assert.True(Flags[147]);
		// All three windows share one 0.8 second wait, so their slides run together.
		Run("MovesWindow.HowToOP", "MovesWindow.MenuOP", "MovesWindow.SNSOpen", "wait 0.8");
		Assert.Equal(0, windows.Howto.localPosition.x);
		Assert.Equal(0, windows.MenuWindow.localPosition.x);
		Assert.Equal(0, windows.SNSwindow.localPosition.x);
		Run("MovesWindow.MenuCL", "MovesWindow.SNSClose", "wait 0.8");
		Assert.Equal(3000, windows.MenuWindow.localPosition.x);
		Assert.Equal(-6000, windows.SNSwindow.localPosition.x);
		// Seven handlers ran, and each played this sound once: HowToCL, CloseStory, HowToOP,
		// MenuOP, SNSOpen, MenuCL, SNSClose.
		Assert.Equal(7, Said().Count(l => l == "sound: SE 33"));
	}

	[Fact]
	public void LinksOpenTheirPagesAndThePrivacyPolicyFollowsTheLanguage()
	{
		Run("MovesTitle.PrivacyPolicyPUSH", "MovesWindow.OnBBSgoto", "MovesWindow.FollowTwitter", "MovesWindow.FollowGoogle", "MovesWindow.GamesApp");
		// The first privacy policy push uses the default language; switching to Japanese must
		// change the page it opens.
		Application.systemLanguage = SystemLanguage.Japanese;
		Run("MovesTitle.PrivacyPolicyPUSH");
		Assert.Equal(new[]
		{
			"page opened: https://studio.example/privacypolicy-en",
			"page opened: https://game-bbs.net/bbs/forum/139/",
			"page opened: http://mobile.twitter.com/example_studio",
			"page opened: http://plus.google.com/+ExampleStudio",
			"page opened: https://play.google.com/store/apps/dev?id=DEVELOPER_ID_PLACEHOLDER",
			"page opened: https://studio.example/privacypolicy-jp",
		}, Said());
	}

	[Fact]
	public void OfflineShowsTheNetworkWindowAndSetsFlag0UntilOnlineAgain()
	{
		Run("offline");
		Assert.True(Live<MovesTitle>().NetworkWindow.activeSelf);
		Assert.True(Flags[0]);
		Run("online");
		Assert.False(Live<MovesTitle>().NetworkWindow.activeSelf);
		Assert.False(Flags[0]);
	}

	[Fact]
	public void MusicFollowsItsSettingItsSliderAndItsWindow()
	{
		var bgm = Live<BgmManager>();
		// The slider starts at the stored music volume.
		Assert.Equal(bgm.AudioSource_BGM.volume, bgm.slider3.value);
		Run("slider 0.25");
		Assert.Equal(0.25f, bgm.AudioSource_BGM.volume);
		Run("BgmManager.OpenBgmWindow", "wait 1");
		Assert.Equal(0, bgm.BgmWindow.localPosition.x);
		Run("BgmManager.CloseBgmWindow", "wait 1");
		Assert.Equal(-4500, bgm.BgmWindow.localPosition.x);
		// Play after Stop clears flag 149 again; Stop on its own sets it.
		Run("BgmManager.BgmStop", "BgmManager.BgmPlay");
		Assert.False(Flags[149]);
		Run("BgmManager.BgmStop");
		Assert.True(Flags[149]);
		Said();

		// With music stopped, entering the room and the ending may only stop tracks and never
		// start one.
		Run("MovesTitle.StartScene", "wait 1.5", "Moves.GameEnding1", "wait 3");
		Assert.Equal(new[] { "stopped: room music", "stopped: ending music" }, Said().Where(l => l.StartsWith("stopped") || l.StartsWith("playing")));
	}

	[Theory]
	[InlineData(SystemLanguage.Japanese, "脱出", 40)]
	[InlineData(SystemLanguage.Korean, "탈출", 36)]
	[InlineData(SystemLanguage.English, "Escape", 0)]
	public void TitleTextFollowsTheSystemLanguage(SystemLanguage language, string text, int fontSize)
	{
		// The language is fixed before the restart because the text is chosen at startup.
		Restart(language);
		var shown = Live<TextLocalizer>().GetComponent<UnityEngine.UI.Text>();
		Assert.Equal(text, shown.text);
		Assert.Equal(fontSize, shown.fontSize);
	}

	[Fact]
	public void SoundButtonsPlayTheirEffect()
	{
		Run("Se_go.Sego");
		Assert.Equal(new[] { "sound: SE 34" }, Said());
		// The second sound button is only reachable after entering the room.
		EnterRoom();
		Run("Se_go2.Sego2");
		Assert.Equal(new[] { "sound: SE 35" }, Said());
	}
}
