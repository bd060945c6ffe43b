/*
 * Plays room1 through Program.Run commands and checks the printed lines, the flags and where
 * PanelRooms stands. Each test gets a fresh run: the Play base restarts the engine in English, and
 * the constructor enters the room and drops what the title printed. To reach a state, flags are
 * set straight on FlagManager's array. Times go through "wait S", which runs round(S × 32) frames,
 * at least one.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RoomTests : Play
{
	public RoomTests()
	{
		EnterRoom();
	}

	[Fact]
	public void MoveButtonsPickTheRoomFromTheFlags()
	{
		// With no flags, the first move button plays SE 10 and brings PanelRooms to -3000; with
		// flag 82 set, the same button goes to -4500 instead.
		Run("Moves.Idou01no29");
		Assert.Equal(new[] { "sound: SE 10", "moved: PanelRooms to (-3000, 0, 0)" }, Said());
		Flags[82] = true;
		Run("Moves.Idou01no29");
		Assert.Equal(-4500, X("PanelRooms"));
		Flags[106] = true;
		Run("Moves.LRboxno29");
		Assert.Equal(-72000, X("PanelRooms"));
		Assert.True(Flags[117] && Flags[115] && Flags[107]);
		Assert.Contains("sound: SE 22", Said());
		Run("Moves.Idou07no29");
		Assert.Equal(-39000, X("PanelRooms"));
		Assert.True(Flags[111]);
	}

	[Theory]
	[InlineData("Moves.Idou09no29", new int[0], -36000)]
	[InlineData("Moves.Idou09no29", new[] { 110, 111 }, -39000)]
	[InlineData("Moves.Idou09no29", new[] { 84, 110, 111, 112, 116 }, -43500)]
	[InlineData("Moves.Idou17no29", new[] { 122, 123 }, -109500)]
	[InlineData("Moves.Idou17no29", new[] { 79, 122, 123 }, -111000)]
	[InlineData("Moves.Idou11no29", new[] { 114 }, -57000)]
	[InlineData("Moves.Idou11no29", new[] { 87, 114 }, -58500)]
	public void RoomChoicesWeighSeveralFlags(string button, int[] set, float room)
	{
		foreach (int flag in set)
		{
			Flags[flag] = true;
		}
		// The rows build on each other: Idou09no29 gives -36000 with no flags, -39000 once 110 and
		// 111 are set, and -43500 when 84, 112 and 116 join them.
		Run(button);
		Assert.Equal(room, X("PanelRooms"));
	}

	[Fact]
	public void PickingUpAnItemSetsItsFlagsShowsItAndMovesTheRoom()
	{
		Run("Moves.Item2get1no29");
		Assert.True(Flags[82] && Flags[2]);
		Assert.Equal(6000, X("PanelItems"));
		Assert.Equal(-4500, X("PanelRooms"));
		Assert.Contains("sound: SE 1", Said());
	}

	[Fact]
	public void UsingAnItemInHandWithItsConditionChangesFlagsHidesItsFrameAndMovesTheRoom()
	{
		// Holding item 4 is flag 14. Using it clears that flag, sets 106 and 24, and prints its
		// sound, frame, room and item lines in that order.
		Run("Moves.Item4get1no29", "Moves.ItemSelect 4");
		Assert.True(Flags[14]);
		Said();
		Run("Moves.Item4use1no29");
		Assert.True(Flags[106] && Flags[24]);
		Assert.False(Flags[14]);
		Assert.Equal(new[] { "sound: SE 12", "hidden: Waku4", "moved: PanelRooms to (-9000, 0, 0)", "hidden: Item4" }, Said());
	}

	[Fact]
	public void TakingASecondItemInHandPutsTheFirstDown()
	{
		Run("Moves.ItemSelect 1");
		Assert.Equal(new[] { "shown: Waku1" }, Said());
		Run("Moves.ItemSelect 4");
		Assert.Equal(new[] { "hidden: Waku1", "shown: Waku4" }, Said());
		// Among flags 11 to 20, only the one for the item now in hand stays set.
		Assert.Equal(new[] { 14 }, Enumerable.Range(11, 10).Where(i => Flags[i]));
	}

	[Fact]
	public void UsingAnItemWithoutItsConditionChangesNothing()
	{
		Run("Moves.ItemSelect 1");
		Said();
		var before = Flags.ToArray();
		// Not one of the three uses fits item 1 with no flags, and the third prints no sound at
		// all.
		Run("Moves.Item1use1no29", "Moves.Item1use2no29", "Moves.Item4use1no29");
		Assert.Equal(new[] { "sound: SE 16", "sound: SE 13" }, Said());
		Assert.Equal(before, Flags);
		Assert.True(Live<Moves>().Waku1.activeSelf);
	}

	[Fact]
	public void IconsFollowTheirFlags()
	{
		var icons = Live<IconShowDel>();
		Flags[3] = true;
		// wait 0 still runs one frame, since the loop count is Math.Max(1, 0) = 1, so the icons
		// get one Update.
		Run("wait 0");
		Assert.True(icons.Item3.activeSelf);
		Flags[23] = true;
		Run("wait 0");
		Assert.False(icons.Item3.activeSelf);
		Flags[86] = true;
		Run("wait 0");
		Assert.False(Live<ItemIcon>().Icon5_1.activeSelf);
		Assert.True(Live<ItemIcon>().Icon9_1.activeSelf);
	}

	[Theory]
	[InlineData("No29box1Answer", new[] { 4, 7, 1, 5 }, 107, -16500)]
	[InlineData("No29box2Answer", new[] { 1, 6, 3 }, 0, -30000)]
	[InlineData("No29box3Answer", new[] { 2, 0, 4 }, 0, -94500)]
	[InlineData("No29box4Answer", new[] { 3, 10, 4, 0, 7 }, 120, -141000)]
	[InlineData("No29box5Answer", new[] { 2, 2, 1, 1 }, 0, -156000)]
	public void NumberLockOpensOnItsCode(string box, int[] code, int flag, float room)
	{
		// A row with flag 0 needs no flag, so it clears flag 0 instead of setting one.
		Flags[flag] = flag != 0;
		for (int dial = 0; dial < code.Length; ++dial)
		{
			for (int press = 0; press < code[dial]; ++press)
			{
				Run($"{box}.PushBotton{dial + 1}");
			}
		}
		// Each dial press prints SE 3, so box1's code 4, 7, 1, 5 gives 17 such lines.
		Assert.Equal(code.Sum(), Said().Count(l => l == "sound: SE 3"));
		Run($"{box}.AnswerButton");
		Assert.Contains("sound: SE 4", Said());
		Assert.Equal(room, X("PanelRooms"));
		Assert.Equal(box == "No29box2Answer", Flags[109]);
	}

	[Fact]
	public void NumberLockRefusesAWrongCodeOrAMissingFlag()
	{
		Run("No29box3Answer.PushBotton1", "No29box3Answer.AnswerButton");
		// These presses are box1's own code, 4, 7, 1 and 5, but without flag 107 it is refused
		// like box3's wrong code: each answer plays SE 5, and the room stays at 0.
		foreach (char press in "11112222222344444")
		{
			Run($"No29box1Answer.PushBotton{press}");
		}
		Run("No29box1Answer.AnswerButton");
		Assert.Equal(new[] { "sound: SE 5", "sound: SE 5" }, Said().Where(l => l.StartsWith("sound") && l != "sound: SE 3"));
		Assert.Equal(0, X("PanelRooms"));
	}

	[Theory]
	[InlineData("No29box3Answer", 1, 10, "picture 0")]
	[InlineData("No29box2Answer", 2, 10, "picture 10")]
	[InlineData("No29box2Answer", 3, 10, "picture 20")]
	[InlineData("No29box4Answer", 1, 11, "picture 0")]
	public void DialWrapsPastItsLastPicture(string box, int dial, int presses, string picture)
	{
		// Box3 has 10 pictures, so ten presses bring dial 1 back to picture 0. Box2's three dials
		// share 30 pictures, and after ten presses dial 2 shows picture 10 and dial 3 shows
		// picture 20.
		for (int i = 0; i < presses; ++i)
		{
			Run($"{box}.PushBotton{dial}");
		}
		Assert.Equal($"{box} {picture}", GameObject.Find($"{box} dial {dial}").GetComponent<Image>().sprite.name);
	}

	[Fact]
	public void FirstUnlockAnimationRunsOnlyWithItsFlag()
	{
		var unlock = Live<No29Amime1>();
		Run("No29Amime1.Amime1", "wait 7");
		Assert.True(unlock.mo1.activeSelf);
		Flags[115] = true;
		// The tap already ran one frame. wait 0.9 adds round(28.8) = 29 more frames and wait 0.1
		// another 3, so mo1 hides between those two checks.
		Run("No29Amime1.Amime1", "wait 0.9");
		Assert.True(unlock.mo1.activeSelf);
		Run("wait 0.1");
		Assert.False(unlock.mo1.activeSelf);
		Run("wait 3");
		Assert.False(unlock.mo2.activeSelf);
		Run("wait 2");
		Assert.Equal(-63000, X("PanelRooms"));
		Assert.False(Flags[115]);
	}

	[Fact]
	public void SecondUnlockAnimationRunsOnlyWithItsFlag()
	{
		var unlock = Live<No29Amime2>();
		Run("No29Amime2.Anime2No46", "wait 5");
		Assert.True(unlock.mo1.activeSelf);
		Flags[126] = true;
		// With flag 126 the steps run in order: by 2 seconds mo1 and mo2 are hidden and mo3 is
		// shown, mo3 goes a second later, and the room moves 1.5 seconds after that.
		Run("No29Amime2.Anime2No46", "wait 2");
		Assert.False(unlock.mo1.activeSelf);
		Assert.False(unlock.mo2.activeSelf);
		Assert.True(unlock.mo3.activeSelf);
		Run("wait 1");
		Assert.False(unlock.mo3.activeSelf);
		Run("wait 1.5");
		Assert.Equal(-135000, X("PanelRooms"));
		Assert.False(Flags[126]);
	}

	[Fact]
	public void EndingsFadeToTheirSceneWithTheBannersAway()
	{
		Run("Moves.GameEnding1");
		Assert.Null(Live<Moves>());
		// At 2.9 seconds the banners are hidden, but the fade has not yet loaded ending1; 0.2
		// seconds more loads it and starts the ending music.
		Run("wait 2.9");
		Assert.Equal(new[]
		{
			"sound: SE 21",
			"banner hidden: HEADER_BANNER_ID (320x50, Top)",
			"banner hidden: FOOTER_BANNER_ID (320x50, Bottom)",
			"banner hidden: DIALOG_BANNER_ID (300x250, Bottom)",
		}, Said().Where(l => l.StartsWith("sound") || l.StartsWith("banner") || l.StartsWith("scene")));
		Run("wait 0.2");
		Assert.Equal(new[] { "scene loaded: ending1", "playing: ending music" }, Said().Where(l => l.StartsWith("scene") || l.StartsWith("playing")));
	}

	[Fact]
	public void LastItemEndsTheGameInEnding2AndDestroysTheBanners()
	{
		Run("Moves.Item1get4no29", "Moves.ItemSelect 1");
		Said();
		// Unlike GameEnding1, which only hides the banners, this path destroys all three before
		// ending2 loads.
		Run("Moves.Item1use4no29", "wait 3");
		Assert.Equal(new[]
		{
			"sound: SE 32",
			"banner destroyed: HEADER_BANNER_ID (320x50, Top)",
			"banner destroyed: FOOTER_BANNER_ID (320x50, Bottom)",
			"banner destroyed: DIALOG_BANNER_ID (300x250, Bottom)",
			"scene loaded: ending2",
		}, Said().Where(l => l.StartsWith("sound") || l.StartsWith("banner") || l.StartsWith("scene")));
	}

	[Fact]
	public void SecondEndingButtonLoadsEnding2()
	{
		Run("Moves.GameEnding2", "wait 3");
		Assert.Contains("scene loaded: ending2", Said());
	}

	[Fact]
	public void BackKeyOpensTheExitDialogAndItsButtonsAnswer()
	{
		var end1 = Live<Daiarogu>().end1;
		// Run holds the key down for the one frame it then runs, and keysDown is cleared at that
		// frame's end.
		Run("key Escape");
		Assert.Equal(new[]
		{
			"banner hidden: HEADER_BANNER_ID (320x50, Top)",
			"banner hidden: FOOTER_BANNER_ID (320x50, Bottom)",
			"banner shown: DIALOG_BANNER_ID (300x250, Bottom)",
			"moved: end1 to (0, 0, 0)",
		}, Said());
		Run("Daiarogu.PushNo");
		Assert.Equal(4500, end1.localPosition.x);
		Assert.Contains("banner shown: HEADER_BANNER_ID (320x50, Top)", Said());
		Run("Daiarogu.Pushend");
		Assert.Equal(new[] { "banner hidden: DIALOG_BANNER_ID (300x250, Bottom)" }, Said());
		Run("Daiarogu.PushYes");
		Assert.True(EngineHost.QuitRequested);
	}

	[Fact]
	public void BannersLoadAtStartAndTheDialogOneStaysHidden()
	{
		// The constructor's Said() dropped the room's first lines, so the test starts over to
		// catch them. Start runs in the order Room1 made the objects, so the dialog banner loads
		// and hides before the header and footer load.
		EngineHost.Reset();
		Program.Start();
		Run("MovesTitle.NewScene", "wait 2");
		Assert.Equal(new[]
		{
			"banner shown: DIALOG_BANNER_ID (300x250, Bottom)",
			"banner hidden: DIALOG_BANNER_ID (300x250, Bottom)",
			"banner shown: HEADER_BANNER_ID (320x50, Top)",
			"banner shown: FOOTER_BANNER_ID (320x50, Bottom)",
		}, Said().Where(l => l.StartsWith("banner")));
	}

	[Fact]
	public void MovieAdShowsWhenOneIsReadyAndSetsFlag150()
	{
		Run("AdsUnityMaio.MoviePlay");
		Assert.Contains("movie ad shown: maio YOUR_MAIO_MEDIA_ID", Said());
		Assert.True(Flags[150]);
	}

	[Fact]
	public void MovieAdWithNoneReadyDoesNothing()
	{
		// Offline, neither Unity Ads nor maio is ready, so no ad line is printed and flag 150
		// stays clear.
		Run("offline", "AdsUnityMaio.MoviePlay");
		Assert.DoesNotContain(Said(), l => l.StartsWith("movie"));
		Assert.False(Flags[150]);
	}

	[Fact]
	public void OfflineShowsTheErrorWindowAndBlinksOn1EverySecond()
	{
		var image = GameObject.Find("on1").GetComponent<Image>();
		Run("offline", "wait 0.5");
		Assert.True(Live<network_error>().Nwe.activeSelf);
		Assert.True(Flags[0]);
		bool blink = image.enabled;
		Run("wait 1");
		// The Image on on1 flips once a second: it differs after one second and is back after two.
		Assert.NotEqual(blink, image.enabled);
		Run("wait 1");
		Assert.Equal(blink, image.enabled);
		Run("online", "wait 2");
		Assert.False(Live<network_error>().Nwe.activeSelf);
		Assert.Equal(blink, image.enabled);
	}

	[Fact]
	public void LoadingCoverGoesAfterItsTime()
	{
		Run("wait 2.9");
		Assert.NotNull(GameObject.Find("NowLoading"));
		Run("wait 0.2");
		Assert.Null(GameObject.Find("NowLoading"));
	}

	[Fact]
	public void RoomSaveWritesTheTitleKeys()
	{
		Flags[42] = true;
		Run("Moves.Save");
		Assert.Equal(1, PlayerPrefs.GetInt("flag042"));
		// Save writes keys named like flag042, and the file ends up with 151 lines, one for each
		// key.
		Assert.Equal(151, System.IO.File.ReadAllLines(SaveFile).Length);
	}

	[Fact]
	public void SingletonFindsTheLiveInstanceAgainAfterASceneLoadAndLogsWhenNoneIsLeft()
	{
		var bgm = BgmManager.Instance;
		Assert.Same(Live<BgmManager>(), bgm);
		EngineHost.Reset();
		// Reset drops every object, so FlagManager.Instance finds no live one and logs the error.
		Assert.Null(FlagManager.Instance);
		Assert.Contains("error: FlagManageris nothing", Said());
	}
}
