// ゲームの仕事（JOBS.md）ごとのテスト: 起動（UnityPlayer）のシーンを開き、プレイヤーのようにボタンを押す
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]//PlayerPrefs と開いているシーンは共有

/// <summary>
/// Plays the game through UnityPlayer like a player would, sending the same handler lines the
/// console takes, then reading texts, colours, positions and saved PlayerPrefs. Scenes open through
/// Launch, through clicks that queue a scene, or directly through UnityPlayer.Open. UnityPlayer's
/// open scene and object list are static and carry over between tests, so every test opens the
/// scene it needs before its first click.
/// </summary>
public class JobTests
{
	public JobTests()
	{
		// xUnit builds a new instance for each test, so every test starts with an empty
		// PlayerPrefs file, even though the previous test's scene objects are still loaded.
		PlayerPrefs.DeleteAll();//はじめて起動したところから
	}

	static GameObject Find(string name)
	{
		// First throws if no object in the open scene has this name, so a wrong name or a wrong
		// scene fails the test at once.
		return UnityPlayer.objects.First(o => o.name == name);
	}

	static void Clicks(params string[] lines)
	{
		// Each line goes through the full Click, which also opens any queued scene, so one list
		// can cross scenes, as in "PushStartButton" followed by "PushButton 1" in scSelect.
		foreach (string line in lines)
		{
			UnityPlayer.Click(line);
		}
	}

	static void Press(string line, int times)
	{
		Clicks(Enumerable.Repeat(line, times).ToArray());
	}

	static void PressOneTwoThree(int wrap)//答え「1 2 3」を、一つ目は一周してから
	{
		// For example, PressOneTwoThree(10) sends PushButton01 eleven times, PushButton02 twice
		// and PushButton03 three times; the digit test then expects txtNum01 to read "1", having
		// gone 0 to 9, back to 0, then 1.
		Press("PushButton01", wrap + 1);
		Press("PushButton02", 2);
		Press("PushButton03", 3);
	}

	static string TextOf(string name)
	{
		return Find(name).GetComponent<Text>().text;
	}

	static Color ColorOf(string name)
	{
		return Find(name).GetComponent<Image>().color;
	}

	static bool Locked(string name)
	{
		return !Find(name).GetComponent<Button>().interactable;
	}

	static Vector3 Panel()
	{
		return Find("panelOya").transform.localPosition;
	}

	static int Flag(int stage)
	{
		// The default of 100 lets a test tell a missing key from a stored 0.
		return PlayerPrefs.GetInt("CONS_SEIKAI_FLAG" + stage, 100);
	}

	//体験版ではステージ 4～ はひらけないので、cSelect.PushButton と同じくステージを覚えて、シーンを直接開く
	static void Enter(int stage)
	{
		// The keys are written before Open, which runs Start on the new scene's scripts at once,
		// so anything Start reads from them is already set.
		PlayerPrefs.SetInt("NOW_STAGE_NUMBER", stage);
		PlayerPrefs.SetString("NOW_STAGE_NAME", Scenes.STAGE_NAMES[stage]);
		UnityPlayer.Open(Scenes.STAGE_NAMES[stage]);
		// Every stage test therefore begins after one PushButtonInput click.
		Clicks("PushButtonInput");
	}

	static void CheckCleared(int stage)
	{
		Clicks("PushButtonCheck");
		// A correct check is expected to move the panel to x 1000, hide the right-turn button and
		// store flag 1 for the stage.
		Assert.Equal(new Vector3(1000, 0, 0), Panel());
		Assert.False(Find("buttonMigi").activeSelf);
		Assert.Equal(1, Flag(stage));
	}

	[Fact]
	public void Launch_SetsResolutionAndOpensTitle()
	{
		UnityPlayer.Launch();
		// Launch only runs the [RuntimeInitializeOnLoadMethod] methods, so 800x600 windowed must
		// come from one of them calling Screen.SetResolution.
		Assert.Equal((800, 600, false), (Screen.width, Screen.height, Screen.fullScreen));
		Assert.Equal("scTitle", UnityPlayer.sceneName);
	}

	[Fact]
	public void Title_ShowsTrialLabelSetsFlagsOnFirstLaunchOnlyAndStarts()
	{
		UnityPlayer.Launch();
		Assert.True(Find("TextTaiOnly").activeSelf);
		for (int i = 0; i < 10; i++)
		{
			// The default 100 would show here if the first launch had not written 0 for each of
			// the ten stages.
			Assert.Equal(0, Flag(i));
			Assert.Equal(0, PlayerPrefs.GetInt("CONS_SEIKAI_FROM" + i, 100));
		}
		PlayerPrefs.SetInt("CONS_SEIKAI_FLAG0", 1);
		// A second launch must keep the stored 1, so the flags are written only when no saved
		// progress exists.
		UnityPlayer.Launch();
		Assert.Equal(1, Flag(0));
		Clicks("PushStartButton");
		Assert.Equal("scSelect", UnityPlayer.sceneName);
	}

	[Fact]
	public void StageSelect_OpensStage1AndShowsItClearedAndToTitleDeletesProgress()
	{
		UnityPlayer.Launch();
		Clicks("PushStartButton", "PushButton 1");
		// Stage 2 is still locked before stage 1 is cleared, so "PushButton 1" leaves scSelect
		// open.
		Assert.Equal("scSelect", UnityPlayer.sceneName);
		Assert.False(Find("buttonArigatou").activeSelf);
		Clicks("PushButton 0");
		Assert.Equal("c00Num", UnityPlayer.sceneName);
		Assert.Equal("c00Num", PlayerPrefs.GetString("NOW_STAGE_NAME"));
		// One press of 01, two of 02 and three of 03 give the answer 1 2 3 straight from 0,
		// without wrapping.
		Clicks("PushButtonInput", "PushButton01", "PushButton02", "PushButton02", "PushButton03", "PushButton03", "PushButton03", "PushButtonCheck", "Push_Stage_Select_Button");
		Assert.Equal(Color.cyan, ColorOf("buttonStage0"));
		Assert.Equal(Color.white, ColorOf("buttonStage1"));
		Assert.False(Locked("buttonStage1"));
		Assert.True(Locked("buttonStage2"));
		Clicks("PushToTitle");
		Assert.Equal("scTitle", UnityPlayer.sceneName);
		Assert.Equal(0, Flag(0));
		Assert.Equal("", PlayerPrefs.GetString("NOW_STAGE_NAME"));
	}

	[Fact]
	public void StageSelect_TrialKeepsStage4LockedAfterStages1To3()
	{
		UnityPlayer.Launch();
		for (int i = 0; i < 3; i++)
		{
			PlayerPrefs.SetInt("CONS_SEIKAI_FLAG" + i, 1);
		}
		Clicks("PushStartButton", "PushButton 3");
		Assert.Equal("scSelect", UnityPlayer.sceneName);
		Assert.False(Locked("buttonStage2"));
		// With stages 1 to 3 cleared, stage 4 stays locked in the trial, so "PushButton 3" does
		// not leave scSelect.
		Assert.True(Locked("buttonStage3"));
		Assert.Equal(Color.cyan, ColorOf("buttonStage2"));
	}

	[Fact]
	public void StageSelect_ThanksButtonOnlyWhenStages1To8Cleared()
	{
		UnityPlayer.Launch();
		for (int i = 0; i < 8; i++)
		{
			PlayerPrefs.SetInt("CONS_SEIKAI_FLAG" + i, i < 7 ? 1 : 0);
		}
		Clicks("PushStartButton");
		Assert.False(Find("buttonArigatou").activeSelf);
		PlayerPrefs.SetInt("CONS_SEIKAI_FLAG7", 1);
		// scSelect is reopened so its Start runs again with the eighth flag set.
		UnityPlayer.Open("scSelect");
		Clicks("PushArigatou");
		Assert.Equal("scTitleArigato", UnityPlayer.sceneName);
	}

	[Fact]
	public void Room_ShowsIntroTurnsBetweenWallsAndPanels()
	{
		Enter(0);
		Clicks("PushButtonMigi");
		// The asserts trace four walls 1000 apart: from -3000, one right turn wraps to 0, and two
		// more reach -2000.
		Assert.Equal(new Vector3(0, 700, 0), Panel());
		Assert.Equal(0, PlayerPrefs.GetInt("CONS_GO_INPUT", 100));
		// Reopening the stage after CONS_GO_INPUT was stored as 0 is expected to start at y -700
		// with the left-turn button hidden.
		UnityPlayer.Open("c00Num");
		Assert.Equal(new Vector3(0, -700, 0), Panel());
		Assert.False(Find("buttonHidari").activeSelf);
		Clicks("PushButton_To_01", "PushButtonHidari");
		Assert.Equal(new Vector3(-3000, 0, 0), Panel());
		Clicks("PushButtonMigi");
		Assert.Equal(new Vector3(0, 0, 0), Panel());
		Clicks("PushButtonMigi", "PushButtonMigi");
		Assert.Equal(new Vector3(-2000, 0, 0), Panel());
		Clicks("PushButton_To_SEIKAI02");
		Assert.Equal(new Vector3(2000, 0, 0), Panel());
		Clicks("PushStageSelect");
		Assert.Equal("scSelect", UnityPlayer.sceneName);
	}

	[Fact]
	public void Digits_WrapNineToZeroAndCheck()
	{
		Enter(0);
		// A one-digit answer of 100 is wrong, so PushButtonCheck opens scSeikaiNo.
		Clicks("PushButton01", "PushButtonCheck");
		Assert.Equal("scSeikaiNo", UnityPlayer.sceneName);
		Enter(0);
		PressOneTwoThree(10);
		Assert.Equal("1", TextOf("txtNum01"));
		CheckCleared(0);
	}

	[Fact]
	public void Colours_CycleFiveAndCheck()
	{
		Enter(1);
		Assert.Equal(Color.red, ColorOf("ButtonIn0"));
		// Six presses from red land on blue, so the five colours cycle with blue at index 1; the
		// three presses on ButtonIn2 give green, matching the 1 2 3 answer.
		PressOneTwoThree(5);
		Assert.Equal(Color.blue, ColorOf("ButtonIn0"));
		Assert.Equal(Color.green, ColorOf("ButtonIn2"));
		CheckCleared(1);
	}

	[Fact]
	public void Letters_WrapBothWaysAndCheck()
	{
		Enter(2);
		// From the blank start, one down press gives Z and one up press gives A, so the letters
		// wrap both ways.
		Clicks("PushButton01Shita");
		Assert.Equal("Z", TextOf("txtAbc0"));
		Clicks("PushButton01Ue", "PushButton01Ue", "PushButton03Ue", "PushButton04Shita", "PushButton04Shita");
		Assert.Equal("BABY", string.Concat(Enumerable.Range(0, 4).Select(i => TextOf("txtAbc" + i))));
		CheckCleared(2);
	}

	[Fact]
	public void Switches_ToggleAndCheck()
	{
		Enter(3);
		// Two presses on the same switch return it to white, so each press toggles it.
		Clicks("PushButton 0", "PushButton 0", "PushButton 1", "PushButton 1");
		Assert.Equal(Color.white, ColorOf("ButtonIn0"));
		// Switching 0, 2, 4, 6 and 8 on matches the 1 0 1 0 1 0 1 0 1 answer, and a switch that is
		// on shows green.
		Clicks("PushButton 0", "PushButton 2", "PushButton 4", "PushButton 6", "PushButton 8");
		Assert.Equal(Color.green, ColorOf("ButtonIn8"));
		CheckCleared(3);
	}

	[Fact]
	public void FourCorners_JudgeFifthPressAndRestartOnInput()
	{
		Enter(4);
		// The answer has five corners, 0 1 2 3 0, so four presses are not judged yet; the fifth, a
		// wrong 02, opens scSeikaiNo.
		Clicks("PushButton01", "PushButton02", "PushButton03", "PushButton04");
		Assert.Equal("c04Yonsumi", UnityPlayer.sceneName);
		Clicks("PushButton02");
		Assert.Equal("scSeikaiNo", UnityPlayer.sceneName);
		Enter(4);
		// PushButtonInput discards the two stray presses, and the correct fifth press clears the
		// stage without PushButtonCheck.
		Clicks("PushButton02", "PushButton02", "PushButtonInput", "PushButton01", "PushButton02", "PushButton03", "PushButton04", "PushButton01");
		Assert.Equal(new Vector3(1000, 0, 0), Panel());
		Assert.Equal(1, Flag(4));
	}

	[Fact]
	public void Pictures_CycleFourSpritesAndCheck()
	{
		Enter(5);
		Assert.Equal("blank0", Find("buttonGazou0").GetComponent<Image>().sprite.name);
		// Five presses through four sprites land on blank1, since 5 mod 4 is 1.
		PressOneTwoThree(4);
		Assert.Equal("blank1", Find("buttonGazou0").GetComponent<Image>().sprite.name);
		CheckCleared(5);
	}

	[Fact]
	public void Rotation_TurnsNinetyAPressAndCheck()
	{
		Enter(6);
		PressOneTwoThree(4);
		// Five turns of 90 make 450, and Rotate's % 360 brings that to 90; three turns on the
		// third button give 270.
		Assert.Equal(90, Find("buttonGazou0").transform.eulerAngles.z);
		Assert.Equal(270, Find("buttonGazou2").transform.eulerAngles.z);
		CheckCleared(6);
	}

	[Fact]
	public void Heights_RiseThreeTimesThenDropAndCheck()
	{
		Enter(7);
		PressOneTwoThree(4);
		// Five presses go 1, 2, 3, 0, 1, so the height rises three times and then drops back to 0.
		Assert.Equal(1, Find("ImageTakasa0").transform.position.y);
		Assert.Equal(3, Find("ImageTakasa2").transform.position.y);
		CheckCleared(7);
	}

	[Fact]
	public void WrongAnswer_BackHintAnswerAndStageSelect()
	{
		Enter(0);
		Clicks("PushButtonCheck", "Push_Modoru_Button");
		Assert.Equal(new Vector3(0, -700, 0), Panel());
		Clicks("PushButtonInput", "PushButtonCheck", "Push_Hint_Button");
		Assert.Equal(new Vector3(1000, 700, 0), Panel());
		Assert.False(Find("buttonMigi").activeSelf);
		// GetInt with no default returns 0 for a missing key, so these 0 asserts cannot tell a
		// stored 0 from no value.
		Assert.Equal(0, PlayerPrefs.GetInt("CONS_FLAG_HINT"));
		Clicks("PushButtonInput", "PushButtonCheck", "Push_Kotae_Button");
		Assert.Equal(new Vector3(-2000, 700, 0), Panel());
		Assert.Equal(0, PlayerPrefs.GetInt("CONS_FLAG_KOTAE"));
		Clicks("PushButtonInput", "PushButtonCheck", "Push_Stage_Select_Button");
		Assert.Equal("scSelect", UnityPlayer.sceneName);
	}

	[Fact]
	public void Cleared_PanelButtonSetsFlagAndOpensStageSelect()
	{
		UnityPlayer.Launch();
		Enter(2);
		// The cleared panel's button stores flag 1 itself, even though this test never solves the
		// stage.
		Clicks("Push_Stage_Select_Button");
		Assert.Equal(1, Flag(2));
		Assert.Equal("scSelect", UnityPlayer.sceneName);
	}

	[Fact]
	public void Thanks_ToStageSelectAndToTitleDeletesProgress()
	{
		UnityPlayer.Open("scTitleArigato");
		Clicks("PushStageSelect");
		Assert.Equal("scSelect", UnityPlayer.sceneName);
		UnityPlayer.Open("scTitleArigato");
		// NOW_STAGE_NAME is set first, so the empty string afterwards shows that PushToTitle
		// deleted it.
		PlayerPrefs.SetString("NOW_STAGE_NAME", "c00Num");
		Clicks("PushToTitle");
		Assert.Equal("scTitle", UnityPlayer.sceneName);
		Assert.Equal("", PlayerPrefs.GetString("NOW_STAGE_NAME"));
	}
}
