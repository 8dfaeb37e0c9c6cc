/*
 * Plays each job of the game through Example's commands and checks the scene, the shown objects,
 * the saved flags and the counts. Progress sets up a run far along, ResultScreen reads the result
 * screen after one frame, and AssertPressPlaysThenLoads times a button's sound and its delayed
 * load. Each test starts from GameTest's clean run; where a test loops and reloads a scene, the
 * prefs in memory and the scripts' statics carry over between rounds unless it resets them.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job of shared/jobs.md, played as a player would.
/// </summary>
public class JobTests : GameTest
{
    /// <summary>
    /// ResultC, SPR_P1 and SPR_P2 are not in the scene table; they exist only as objects that
    /// FromScene makes for fields of those names.
    /// </summary>
    static readonly string[] Panels = { "NextC", "ResultC", "SPRO", "SPRN", "SPR_P1", "SPR_P2" };
    /// <summary>
    /// Six names by six stages gives 36 flag keys, plus the four keys of the special round, 40 in
    /// all.
    /// </summary>
    static readonly string[] ProgressKeys = Names.SelectMany(name => Enumerable.Range(1, 6).Select(stage => name + "_" + stage))
        .Concat(new[] { "SPR_1", "SPEnemy_1", "SPEnemy_2", "SPEnemy_3" }).ToArray();

    // Every progress key saved as 1, and every count at 3.
    static void Progress()
    {
        foreach (var key in ProgressKeys)
        {
            PlayerPrefs.SetInt(key, 1);
        }
        // Written to the file, so a later Restart reads these back.
        PlayerPrefs.Save();
        foreach (var name in Names)
        {
            // Counts live in statics, so they are set by reflection, not saved.
            SetCount(name, 3);
        }
    }

    // The result screen after its first frame: which of these objects it shows.
    static string[] ResultScreen(string[] names)
    {
        // Load runs Start; the one frame then runs Update once, so the result reflects both.
        Load("Scene_Result");
        Play("frames 1");
        // Where keeps the order of names, so expected arrays follow the caller's list, not the
        // screen.
        return names.Where(Shown).ToArray();
    }

    static void AssertNoProgress()
    {
        // GetInt gives 0 for a missing key, so a deleted key and one saved as 0 both pass.
        Assert.All(ProgressKeys, key => Assert.Equal(0, PlayerPrefs.GetInt(key)));
        Assert.All(Names, name => Assert.Equal(0, Count(name)));
    }

    // The press plays the button's sound, and 1.7 s later the next scene loads.
    static void AssertPressPlaysThenLoads(string button, string next)
    {
        var scene = Engine.Scene;
        // Press calls OnClick and then runs one frame, so Invoke's delay is counted from the
        // press.
        Play("press " + button);
        Assert.True(Find(button).GetComponent<AudioSource>().isPlaying);
        // After the press frame and 98 more, 99/60 ≈ 1.65 s have passed, short of 1.7; five more
        // make 104/60 ≈ 1.73 s, so neither check sits at 102/60, where the float sum could land on
        // either side of 1.7.
        Play("frames 98");
        Assert.Equal(scene, Engine.Scene);
        Play("frames 5");
        Assert.Equal(next, Engine.Scene);
    }

    [Fact]
    public void TitlePlaysItsSoundAndLoadsTheChapterScreen()
    {
        // Scene_Top is the start scene, so the title button is there with no load.
        AssertPressPlaysThenLoads("Game_Top", "GameScene2");
    }

    [Fact]
    public void MusicStaysThroughLaterScenesAndASecondIsDestroyed()
    {
        var music = Find("BGM");
        // 110 frames pass the 1.7 s delay, so the chapter screen has loaded before the wheel.
        Play("press Game_Top", "frames 110");
        Load("Scene_Roulette");
        // The same reference means the music object was kept through two loads, not rebuilt.
        Assert.Same(music, Find("BGM"));
        Load("Scene_Top");
        // Loading Scene_Top builds a second BGM; Single expects exactly one left, and the first.
        Assert.Same(music, Engine.Objects.Single(gameObject => gameObject.name == "BGM"));
    }

    [Fact]
    public void ChapterLinksShowOnlyWhereTheirUnlockIsSaved()
    {
        // Set in memory only, which is where the scripts read prefs, so no Save is needed.
        PlayerPrefs.SetInt("LPC_2", 1);
        Load("GameScene2");
        // Checked right after Load, when only Awake and Start have run.
        Assert.False(Shown("LPHP_1"));
        Assert.True(Shown("LPHP_2"));
    }

    [Fact]
    public void ChapterLinksLoadTheirStoryPictures()
    {
        PlayerPrefs.SetInt("LPC_1", 1);
        PlayerPrefs.SetInt("LPC_2", 1);
        Load("GameScene2");
        // Unlike the title, these loads come at the end of the press frame, with no delay.
        Play("press LPHP_1");
        Assert.Equal("Scene_LPR1", Engine.Scene);
        Load("GameScene2");
        Play("press LPHP_2");
        Assert.Equal("Scene_LPR2", Engine.Scene);
    }

    [Fact]
    public void SecretPlaysItsSoundAndLoadsTheWheel()
    {
        Load("GameScene2");
        AssertPressPlaysThenLoads("Game_Secret", "Scene_Roulette");
    }

    [Fact]
    public void MainWheelSpinsSlowsAndDrawsTheSectorUnderItsAngle()
    {
        Load("Scene_Roulette");
        var wheel = Find("Roulette").transform;
        Play("frames 5");
        // With no click the wheel doesn't turn.
        Assert.Equal(0f, wheel.localEulerAngles.z);
        Play("click", "frames 1");
        // 336 is 24 degrees back from 0, wrapped by Rotate into [0, 360); the second click's frame
        // expects a step of 12 × 0.98 = 11.76, to 324.24, as the wheel starts to slow.
        Assert.Equal(336f, wheel.localEulerAngles.z, 3);
        Play("click");
        Assert.Equal(336f - 12 * 0.98f, wheel.localEulerAngles.z, 3);
        // Still on the wheel after 230 frames; the draw scene has loaded within 10 more.
        Play("frames 230");
        Assert.Equal("Scene_Roulette", Engine.Scene);
        Play("frames 10");
        Assert.Equal("Scene_Roulette2", Engine.Scene);
        // Sector 0 spans 330 up to 30 degrees; z = 100, say, gives 130 % 360 / 60 = 2, which maps
        // to result 3.
        var sector = (int)((wheel.localEulerAngles.z + 30) % 360 / 60);
        Assert.Equal(new[] { 1, 6, 3, 4, 2, 5 }[sector], RouletteController.RouletteResult);
    }

    [Fact]
    public void DrawCountsTheCharacterSavesItsStageAndShowsIt()
    {
        // Result 2 is Mio, second in Names; the count goes from 1 to 2, and stage 2 is the flag
        // saved.
        RouletteController.RouletteResult = 2;
        SetCount("Mio", 1);
        Load("Scene_Roulette2");
        Play("frames 1");
        Assert.Equal(2, Count("Mio"));
        Assert.Equal(new[] { 0, 1, 0, 0, 0, 0 }, Flags("Mio"));
        Assert.Equal(new[] { "Mio_P1" }, Names.Select(name => name + "_P1").Where(Shown));
        Assert.Equal("sprite2", Sprite());
        Play("click");
        Assert.Equal("Scene_Score", Engine.Scene);
    }

    [Fact]
    public void ScoreBoardShowsEachMarkExactlyWhenItsFlagIsOne()
    {
        // The 36 marks in Names order, Rena_1 to Yasuo_6.
        var marks = Names.SelectMany(name => Enumerable.Range(1, 6).Select(stage => name + "_" + stage)).ToArray();
        // Every other mark set to 1, the rest to 2, then the other way round.
        for (var half = 0; half < 2; half++)
        {
            // index / 6 is the row, so each row flips the pattern like a checkerboard: for half 0,
            // Rena_1 (0) and Mio_2 (7 + 1 = 8) are set; the value 2 for the rest checks that a
            // mark needs exactly 1, not any non-zero value.
            var set = marks.Where((mark, index) => (index + index / 6) % 2 == half).ToArray();
            foreach (var mark in marks)
            {
                PlayerPrefs.SetInt(mark, set.Contains(mark) ? 1 : 2);
            }
            // Start alone sets the marks, so no frame is played.
            Load("Scene_Score");
            Assert.Equal(set, marks.Where(Shown));
        }
    }

    [Fact]
    public void NextButtonsGoToTheResultAndBackToTheWheel()
    {
        Load("Scene_Score");
        Play("press Next");
        Assert.Equal("Scene_Result", Engine.Scene);
        // NextC shows on a result screen with no prefs, so press finds it active.
        Play("press NextC");
        Assert.Equal("Scene_Roulette", Engine.Scene);
    }

    [Fact]
    public void ResultScreenShowsTheLossAndTheSpecialOffer()
    {
        // With no prefs only NextC shows.
        Assert.Equal(new[] { "NextC" }, ResultScreen(Panels));
        PlayerPrefs.SetInt("Toshimi_6", 1);
        // Toshimi_6 alone shows the loss panel and SPR_P2.
        Assert.Equal(new[] { "ResultC", "SPR_P2" }, ResultScreen(Panels));
        PlayerPrefs.DeleteKey("Toshimi_6");
        PlayerPrefs.SetInt("Mio_3", 1);
        // Mio_3 shows the offer: both of its buttons and SPR_P1.
        Assert.Equal(new[] { "SPRO", "SPRN", "SPR_P1" }, ResultScreen(Panels));
        // A loss and an offer at once show both panels.
        PlayerPrefs.SetInt("Toshimi_6", 1);
        Assert.Equal(new[] { "ResultC", "SPRO", "SPRN", "SPR_P1", "SPR_P2" }, ResultScreen(Panels));
        PlayerPrefs.SetInt("SPR_1", 1);
        // Once SPR_1 is saved the offer goes, while the loss stays.
        Assert.Equal(new[] { "ResultC", "SPR_P2" }, ResultScreen(Panels));
    }

    [Fact]
    public void WinnerBannersShowWithTheirButton()
    {
        // Six banners and two buttons; each case expects exactly one banner and one button.
        var banners = Names.Select(name => name + "_Win").Concat(new[] { "RevengeBtn", "ClearBtn" }).ToArray();
        PlayerPrefs.SetInt("Rimi_6", 1);
        Assert.Equal(new[] { "Rimi_Win", "RevengeBtn" }, ResultScreen(banners));
        PlayerPrefs.DeleteKey("Rimi_6");
        PlayerPrefs.SetInt("Fujio_6", 1);
        Assert.Equal(new[] { "Fujio_Win", "ClearBtn" }, ResultScreen(banners));
    }

    [Fact]
    public void SpecialOfferIsDeclinedOrAccepted()
    {
        PlayerPrefs.SetInt("Rena_3", 1);
        Load("Scene_Result");
        // The last frame lets the result screen update its panels after the press.
        Play("frames 1", "press SPRN", "frames 1");
        Assert.Equal(1, PlayerPrefs.GetInt("SPR_1"));
        Assert.Equal(new[] { "NextC" }, Panels.Where(Shown));
        // Deleted so the next check can't pass on the value the decline saved.
        PlayerPrefs.DeleteKey("SPR_1");
        Load("Scene_Result");
        Play("frames 1", "press SPRO");
        Assert.Equal(1, PlayerPrefs.GetInt("SPR_1"));
        Assert.Equal("Scene_SP_Roulette", Engine.Scene);
    }

    [Fact]
    public void SpecialOpponentIsChosenUndoneAndConfirmed()
    {
        PlayerPrefs.SetInt("Rena_3", 1);
        PlayerPrefs.SetInt("Rimi_3", 1);
        string[] choices = { "Toshimi_Enemy", "Fujio_Enemy", "Yasuo_Enemy" };
        var shown = choices.Concat(new[] { "OKbtn", "NObtn" }).ToArray();
        for (var choice = 1; choice <= 3; choice++)
        {
            Load("Scene_SP_Roulette");
            Play("frames 1");
            // Rena_3 and Rimi_3 show their markers; Mio, with no Mio_3, shows none.
            Assert.Equal(new[] { "Rena_Enemy", "Rimi_Enemy" }, new[] { "Rena_Enemy", "Mio_Enemy", "Rimi_Enemy" }.Where(Shown));
            Assert.Equal(choices, shown.Where(Shown));
            Play("press " + choices[choice - 1]);
            Assert.Equal(new[] { choices[choice - 1], "OKbtn", "NObtn" }, shown.Where(Shown));
            // Only the chosen opponent's key reads 1; from the second round on, this also expects
            // the key chosen in the round before to be back at 0.
            Assert.Equal(Enumerable.Range(1, 3).Select(enemy => enemy == choice ? 1 : 0), Enumerable.Range(1, 3).Select(enemy => PlayerPrefs.GetInt("SPEnemy_" + enemy)));
            // Undo brings back all three choices and hides the confirm pair.
            Play("press NObtn");
            Assert.Equal(choices, shown.Where(Shown));
            Play("press " + choices[choice - 1], "press OKbtn");
            // Choice 1 loads Scene_Roulette11, choice 2 Scene_Roulette12, and so on.
            Assert.Equal("Scene_Roulette1" + choice, Engine.Scene);
        }
    }

    [Fact]
    public void SpecialWheelsSpinFasterAndLoadTheirDraw()
    {
        for (var wheel = 1; wheel <= 3; wheel++)
        {
            Load("Scene_Roulette1" + wheel);
            var transform = Find("Roulette").transform;
            Play("click");
            // The click frame alone already reaches 336 here, where the main wheel needed the
            // click frame and one more.
            Assert.Equal(336f, transform.localEulerAngles.z);
            Play("click", "frames 260");
            Assert.Equal("Scene_Roulette1" + wheel, Engine.Scene);
            // 260 frames keep the wheel scene; by 300 the matching draw scene has loaded.
            Play("frames 40");
            Assert.Equal("Scene_Roulette2" + wheel, Engine.Scene);
        }
    }

    [Fact]
    public void SpecialDrawsRaiseTheirOwnCharacterToFourThenCountOn()
    {
        // Statics, so these values hold through every Load below.
        RouletteControllerSP1.RouletteResultSP1 = 4;
        RouletteControllerSP2.RouletteResultSP2 = 5;
        RouletteControllerSP3.RouletteResultSP3 = 6;
        for (var wheel = 1; wheel <= 3; wheel++)
        {
            // Wheels 1 to 3 belong to Toshimi, Fujio and Yasuo, Names[3] to Names[5].
            var name = Names[wheel + 2];
            SetCount(name, 1);
            Load("Scene_Roulette2" + wheel);
            Play("frames 1");
            // From a count of 1 the draw jumps straight to 4 and saves flags 1 to 4 together.
            Assert.Equal(4, Count(name));
            Assert.Equal(new[] { 1, 1, 1, 1, 0, 0 }, Flags(name));
            Assert.Equal(new[] { name + "_P1" }, Names.Select(other => other + "_P1").Where(Shown));
            // wheel + 3 gives sprite4 to sprite6, one for each character.
            Assert.Equal("sprite" + (wheel + 3), Sprite());
            Play("click");
            Assert.Equal("Scene_Score", Engine.Scene);
            // From 4 on, a draw adds one, so stages 5 and 6 follow.
            for (var count = 5; count <= 6; count++)
            {
                Load("Scene_Roulette2" + wheel);
                Play("frames 1");
                Assert.Equal(count, Count(name));
            }
            Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, Flags(name));
        }
    }

    [Fact]
    public void NewRunUnlocksAChapterAndResetsProgress()
    {
        foreach (var (button, chapter) in new[] { ("ClearBtn", "LPC_1"), ("Game02", "LPC_2") })
        {
            // Press only finds active objects, so this expects ClearBtn and Game02 to show once
            // every flag is 1.
            Progress();
            Load("Scene_Result");
            Play("frames 1", "press " + button);
            Assert.Equal("GameScene2", Engine.Scene);
            Assert.Equal(1, PlayerPrefs.GetInt(chapter));
            AssertNoProgress();
            // Restart rereads the prefs file, and the file Progress saved has no chapter key, so a
            // 1 after it means the press wrote the prefs itself.
            Restart();
            Assert.Equal(1, PlayerPrefs.GetInt(chapter));
        }
    }

    [Fact]
    public void RematchResetsProgressWithoutAnUnlock()
    {
        Progress();
        Load("Scene_Result");
        Play("frames 1", "press RevengeBtn");
        Assert.Equal("GameScene2", Engine.Scene);
        AssertNoProgress();
        // The sum is 0 only when neither chapter key is set.
        Assert.Equal(0, PlayerPrefs.GetInt("LPC_1") + PlayerPrefs.GetInt("LPC_2"));
    }

    [Fact]
    public void ClearScreenZeroesTheCountsAndReturns()
    {
        foreach (var name in Names)
        {
            SetCount(name, 3);
        }
        // Checked right after Load, before any frame.
        Load("Scene_LPR1");
        Assert.All(Names, name => Assert.Equal(0, Count(name)));
        Play("press GameClear");
        Assert.Equal("GameScene2", Engine.Scene);
    }

    [Fact]
    public void QuitZeroesTheCountsEndsTheGameAndWritesThePrefs()
    {
        foreach (var name in Names)
        {
            SetCount(name, 3);
        }
        // Set in memory only; finding the line in the file shows that quitting wrote it.
        PlayerPrefs.SetInt("Mio_2", 1);
        Play("press GameClose");
        Assert.True(Engine.Quit);
        Assert.All(Names, name => Assert.Equal(0, Count(name)));
        Assert.Contains("Mio_2=1", File.ReadAllLines(PrefsFile));
    }

    [Fact]
    public void SavedProgressShowsAndGoesOnAfterARestart()
    {
        // Result 3 is Rimi; the first draw saves Rimi_1.
        RouletteController.RouletteResult = 3;
        Load("Scene_Roulette2");
        Play("frames 1");
        // Restart sets every count back to 0 and rereads the prefs from the file, so Rimi_1
        // showing below means the draw wrote it there.
        Restart();
        Load("Scene_Score");
        Assert.True(Shown("Rimi_1"));
        RouletteController.RouletteResult = 3;
        Load("Scene_Roulette2");
        Play("frames 1");
        // The second draw saves stage 2, not stage 1 again, though Restart had put Rimi's count
        // back to 0.
        Assert.Equal(new[] { 1, 1, 0, 0, 0, 0 }, Flags("Rimi"));
    }
}
