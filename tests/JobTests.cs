/*
 * Drives the game from the outside with one test per job. Each test inherits from GameTest, which
 * gives it an empty save folder, reset statics and a loaded MenuScene. It then sends the same
 * commands a player's input would (button method names, touches, drags, beam moves and frame
 * counts) through Engine.Command. It checks the result in Engine.scene, in the Text, Image and
 * Animator components found by object name, in DataScript's fields, and in the lines the stubs
 * write to the captured console. A call to Launch in the middle of a test restarts the game on the
 * same save file, so anything asserted after it must have been saved.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// One test a job, through the scripts as the scenes join them.
/// </summary>
public class JobTests : GameTest {

    /// <summary>
    /// The constructor has already launched, so MenuScene is loaded before the first line runs.
    /// </summary>
    [Fact]
    public void LaunchShowsTheModeAndSavesLevelOneUnlocked() {
        Assert.Equal("MenuScene", Engine.scene);
        Assert.Equal("Progression", Text("ModeText"));
        // Clearing the flag in memory and then loading shows that it comes back from the file: a
        // launch saves level 1 as unlocked.
        DataScript.data.level1Unlocked = false;
        GameObject.Find("Main Camera").GetComponent<SaveLoad>().Load();
        Assert.True(DataScript.data.level1Unlocked);

        DataScript.data.progressionModeOn = false;
        // The mode is only changed in memory, so it has to be saved by hand before the relaunch
        // for Launch to read Best Time back.
        GameObject.Find("Main Camera").GetComponent<SaveLoad>().Save();
        Launch();
        Assert.Equal("Best Time", Text("ModeText"));
    }

    [Fact]
    public void SaveThenLoadBringsBackEachKindOfField() {
        SaveLoad saveLoad = GameObject.Find("Main Camera").GetComponent<SaveLoad>();
        DataScript.data.progressionModeOn = false;
        DataScript.data.removeAds = true;
        DataScript.data.level7Unlocked = true;
        DataScript.data.level7Passed = true;
        DataScript.data.level7Skipped = true;
        DataScript.data.level7HighScore = 125;
        // These fields cover each kind being saved: the mode and ad flags, a level's unlocked,
        // passed and skipped flags, an int high score and the rank.
        DataScript.data.rankAchieved = 4;
        saveLoad.Save();
        Launch();
        Assert.False(DataScript.data.progressionModeOn);
        Assert.True(DataScript.data.removeAds);
        Assert.True(DataScript.data.level7Unlocked);
        Assert.True(DataScript.data.level7Passed);
        Assert.True(DataScript.data.level7Skipped);
        Assert.Equal(125, DataScript.data.level7HighScore);
        Assert.Equal(4, DataScript.data.rankAchieved);

        // The save file is overwritten with a valid BinaryFormatter stream of the wrong type, a
        // List<int> holding 9.
        using (FileStream file = File.Create(SaveFile)) {
            new BinaryFormatter().Serialize(file, new List<int> { 9 });
        }
        // Launch built a new Main Camera, so the SaveLoad fetched before it belongs to an object
        // that is no longer in the scene.
        saveLoad = GameObject.Find("Main Camera").GetComponent<SaveLoad>();
        SerializationException error = Assert.Throws<SerializationException>(() => saveLoad.Load());
        Assert.StartsWith("Unexpected type in save data", error.Message);
        // The failed load must leave the values already in memory as they were: rank 4 and high
        // score 125.
        Assert.Equal(4, DataScript.data.rankAchieved);
        Assert.Equal(125, DataScript.data.level7HighScore);
    }

    [Fact]
    public void PlayOpensTheHighestUnlockedLevelOrTheSelectedOne() {
        // With levels up to 12 unlocked in progression mode, StartGame opens the highest one and
        // records 12 as the selected level.
        DataScript.data.level12Unlocked = true;
        Send("StartGame");
        Assert.Equal("BtBLevel12", Engine.scene);
        Assert.Equal(12, DataScript.data.levelSelected);

        Launch();
        DataScript.data.level12Unlocked = true;
        // With level select on, the selected level 7 wins over the higher unlocked level 12.
        DataScript.levelSelectOn = true;
        DataScript.data.levelSelected = 7;
        Send("StartGame");
        Assert.Equal("BtBLevel7", Engine.scene);

        Launch();
        DataScript.data.progressionModeOn = false;
        // Level 46 is outside 1 to 45, so in best-time mode StartGame falls back to BtBLevel1.
        DataScript.data.levelSelected = 46;
        Send("StartGame");
        Assert.Equal("BtBLevel1", Engine.scene);
    }

    [Fact]
    public void MenuButtonsOpenTheirScenesAndHomeClearsLevelSelect() {
        Send("SelectOptions");
        Assert.Equal("Options", Engine.scene);
        // SelectHome goes back to MenuScene between buttons, because the other buttons are methods
        // on MenuScene's scripts.
        Send("SelectHome", "SelectBannerRank");
        Assert.Equal("BannerRank", Engine.scene);
        Send("SelectHome", "SelectMoreGames");
        Assert.Equal("MoreGames", Engine.scene);
        Send("SelectHome", "SelectLevel");
        Assert.Equal("LevelSelect", Engine.scene);
        Assert.True(DataScript.levelSelectOn);
        Send("SelectHome");
        Assert.Equal("MenuScene", Engine.scene);
        Assert.False(DataScript.levelSelectOn);
        // After five returns to MenuScene, each of which builds another Music object, only one
        // Music object may remain in the scene.
        Assert.Single(GameObject.scene, gameObject => gameObject.name == "Music");
    }

    [Fact]
    public void ChangeModeFlipsTheLabelTheFlagAndTheSave() {
        Send("SelectOptions");
        Assert.Equal("Progression", Text("ModeSelectText"));
        // Each press flips the label, the flag and the saved value together; the relaunches check
        // the saved value through MenuScene's ModeText.
        Send("ChangeGameMode");
        Assert.Equal("Best Time", Text("ModeSelectText"));
        Assert.False(DataScript.data.progressionModeOn);
        Launch();
        Assert.Equal("Best Time", Text("ModeText"));

        Send("SelectOptions", "ChangeGameMode");
        Assert.Equal("Progression", Text("ModeSelectText"));
        Assert.True(DataScript.data.progressionModeOn);
        Launch();
        Assert.Equal("Progression", Text("ModeText"));
    }

    [Fact]
    public void LevelSelectColoursTheLevelsAndOpensOnlyUnlockedOnes() {
        // Level 1 is unlocked at launch, and level 2 is unlocked here. Level 41 is both unlocked
        // and passed, so it is expected black rather than yellow.
        DataScript.data.level2Unlocked = true;
        DataScript.data.level41Unlocked = true;
        DataScript.data.level41Passed = true;
        Send("SelectLevel");
        Assert.Equal(Color.yellow, Colour("Level 1"));
        Assert.Equal(Color.yellow, Colour("Level 2"));
        Assert.Equal(Color.red, Colour("Level 3"));
        Assert.Equal(Color.black, Colour("Level 41"));
        // A locked level's button does nothing, and the scene stays LevelSelect.
        Send("level3Start");
        Assert.Equal("LevelSelect", Engine.scene);
        Send("level2Start");
        Assert.Equal("BtBLevel2", Engine.scene);
        Assert.Equal(2, DataScript.data.levelSelected);
    }

    [Fact]
    public void TouchStartsTheRoundDragMovesThePadAndTheBeamFalls() {
        Send("StartGame");
        Assert.True(GameObject.Find("PressText").GetComponent<Text>().enabled);
        // Gravity stays 0 until the first touch, so the beam cannot fall before the round starts.
        Assert.Equal(0f, Physics2D.gravity.y);
        Send("touch 540 960");
        Assert.False(GameObject.Find("PressText").GetComponent<Text>().enabled);
        Assert.Equal(-9.81f, Physics2D.gravity.y);

        // The finger moves a tenth of the screen up and right; the pad keeps its gap to it.
        Send("drag 648 1152");
        Vector3 pad = GameObject.Find("FingerPrint").transform.position;
        // The camera sits at the origin with size 5, so the view is 5.625 wide and 10 high. Pixel
        // (540, 960) is world (0, 0), and pixel (648, 1152) is (0.5625, 1). The pad started at (0,
        // -1) and moves by the same (0.5625, 1), ending at (0.5625, 0).
        Assert.Equal(0.5625, pad.x, 0.001);
        Assert.Equal(0.0, pad.y, 0.001);

        Send("beam -2", "frames 1");
        // Moving the beam to -2 and running one frame removes the hinge but does not yet end the
        // round; at -6 the beam is gone within two frames.
        Assert.Null(GameObject.Find("Beam").GetComponent<HingeJoint2D>());
        Assert.Equal("BtBLevel1", Engine.scene);
        Send("beam -6", "frames 2");
        Assert.Equal("GameOverLose", Engine.scene);
    }

    [Fact]
    public void SurvivingTheCountdownWinsAndUnlocksTheNextLevel() {
        Send("StartGame");
        // The countdown shows 05 before the round starts.
        Assert.Equal("05", Text("CountdownText"));
        SurviveCountdown();
        Assert.Equal("GameOverWon", Engine.scene);
        // Only the win is checked here; the relaunch below shows that the unlock was saved,
        // because StartGame then opens level 2.
        Assert.True(DataScript.data.level2Unlocked);
        Launch();
        Send("StartGame");
        Assert.Equal("BtBLevel2", Engine.scene);
    }

    [Fact]
    public void FallingBeforeTheCountdownEndsLoses() {
        // Fifty frames of 0.02 s make 1 s, well short of the countdown, so dropping the beam here
        // loses and unlocks nothing.
        Send("StartGame", "touch 540 800", "frames 50", "beam -6", "frames 2");
        Assert.Equal("GameOverLose", Engine.scene);
        Assert.False(DataScript.data.level2Unlocked);
    }

    [Fact]
    public void ALongerRoundSetsTheBestTime() {
        DataScript.data.progressionModeOn = false;
        Send("StartGame");
        Assert.Equal("Best Time: 0:00", Text("BestTimeText"));
        // In best-time mode the countdown label is hidden and the best time starts at 0:00.
        Assert.False(GameObject.Find("CountdownText").GetComponent<Text>().enabled);
        // 175 steps of 0.02 s: 3.5 s, stored as 3.
        Send("touch 540 800", "frames 174", "beam -6", "frames 2");
        Assert.Equal("GameOverWon", Engine.scene);
        Assert.Equal(3, DataScript.data.level1HighScore);
        // A best-time win updates the high score and reports it to the level 1 leaderboard, but
        // does not unlock level 2.
        Assert.False(DataScript.data.level2Unlocked);
        Assert.Contains("ReportScore 3 to " + LeaderboardManager.leaderboard_level_1_best_time, output.ToString());
        Launch();
        Assert.Equal(3, DataScript.data.level1HighScore);
    }

    [Fact]
    public void ARoundAsLongAsTheBestTimeLosesAndKeepsIt() {
        DataScript.data.progressionModeOn = false;
        DataScript.data.level1HighScore = 2;
        // 100 steps of 0.02 s: 2 s.
        Send("StartGame", "touch 540 800", "frames 99", "beam -6", "frames 2");
        Assert.Equal("GameOverLose", Engine.scene);
        // A time equal to the best, not longer, counts as a loss, and the stored 2 stays.
        Assert.Equal(2, DataScript.data.level1HighScore);
    }

    [Fact]
    public void WinningLevelFiveAwardsTheFirstRank() {
        DataScript.data.level5Unlocked = true;
        Send("StartGame");
        SurviveCountdown();
        Assert.Equal("GameOverWon", Engine.scene);
        // Winning level 5 from progression moves the rank from 0 to 1 and unlocks level 6.
        Assert.Equal(1, DataScript.data.rankAchieved);
        Assert.True(DataScript.data.level6Unlocked);
        Color amateur = new Color(0.71f, 0.72f, 0.46f, 1f);
        // Both award banners take the first rank's colour, and both banner animators are set to
        // shown.
        Assert.Equal(amateur, Colour("AwardBanner"));
        Assert.Equal(amateur, Colour("AwardBannerA"));
        Assert.False(Animated("AwardBanner", "isBannerHidden"));
        Assert.False(Animated("AwardBannerText", "isBannerHidden"));
        Assert.Contains("ReportProgress " + LeaderboardManager.achievement_amateur_rank, output.ToString());
    }

    [Fact]
    public void AReplayFromLevelSelectKeepsAHigherRank() {
        DataScript.data.level5Unlocked = true;
        DataScript.data.rankAchieved = 3;
        // The replay goes through LevelSelect, so level select mode is on for this win.
        Send("SelectLevel", "level5Start");
        SurviveCountdown();
        Assert.Equal("GameOverWon", Engine.scene);
        Assert.Equal(3, DataScript.data.rankAchieved);
        Assert.True(DataScript.data.level5Passed);
        // Null means SetBool was never called on the banner. The lower rank is not awarded again,
        // and nothing is reported.
        Assert.Null(Animated("AwardBanner", "isBannerHidden"));
        Assert.DoesNotContain("ReportProgress", output.ToString());
    }

    [Fact]
    public void GrandMasterNeedsLevel45PassedWithNoLevelSkipped() {
        DataScript.data.level45Unlocked = true;
        DataScript.data.level7Skipped = true;
        Send("StartGame");
        SurviveCountdown();
        Assert.True(DataScript.data.level45Passed);
        // One skipped level blocks the grand master award even though level 45 is passed, and
        // AwardBannerA's animator is never touched.
        Assert.False(DataScript.data.grandMasterAchieved);
        Assert.Null(Animated("AwardBannerA", "isHidden"));

        Launch();
        // The relaunch read level7Skipped back from the save, so it is cleared again in memory
        // before the second run.
        DataScript.data.level7Skipped = false;
        Send("StartGame");
        SurviveCountdown();
        Assert.Equal(9, DataScript.data.rankAchieved);
        Assert.True(DataScript.data.grandMasterAchieved);
        Assert.Equal(Color.black, Colour("AwardBanner"));
        // The top rank shows a black AwardBanner and a white AwardBannerA, with AwardBannerA set
        // to shown.
        Assert.Equal(Color.white, Colour("AwardBannerA"));
        Assert.False(Animated("AwardBannerA", "isHidden"));
        Assert.Contains("ReportProgress " + LeaderboardManager.achievement_grand_master_rank, output.ToString());
    }

    [Fact]
    public void RankScreenShowsTheTitleAndTheBannersUpToTheRank() {
        DataScript.data.rankAchieved = 3;
        Send("SelectBannerRank");
        Assert.Equal("* Junior *", Text("RankText"));
        Assert.Equal(new Color(0.34f, 0.6f, 0.48f, 1f), Colour("BannerImage"));
        string[] banners = { "Rank1Banner", "Rank2Banner", "Rank3Banner", "Rank4Banner", "Rank5Banner",
            "Rank6Banner", "Rank7Banner", "Rank8Banner", "Rank9Banner", "Rank9ABanner" };
        // GameObject.Find only returns active objects, so exactly the first three banners must
        // remain active or present for rank 3.
        Assert.Equal(banners.Take(3), banners.Where(banner => GameObject.Find(banner) != null));

        Send("SelectHome");
        DataScript.data.rankAchieved = 0;
        Send("SelectBannerRank");
        // With rank 0, none of the ten banners remains findable.
        Assert.DoesNotContain(banners, banner => GameObject.Find(banner) != null);
    }

    [Fact]
    public void MuteAndPlaySwapTheSoundButtonsAndKeepTheState() {
        Send("SelectOptions");
        // Red marks the button for the current state: the sound-on button is red while the volume
        // is 1.
        Assert.Equal(Color.red, Colour("SoundOnButton"));
        Assert.Equal(Color.green, Colour("SoundOffButton"));
        Send("MuteSound");
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal(Color.green, Colour("SoundOnButton"));
        Assert.Equal(Color.red, Colour("SoundOffButton"));
        // Reloading Options keeps the muted colours, so the state is rebuilt from the volume or
        // from saved data rather than reset.
        Send("SelectHome", "SelectOptions");
        Assert.Equal(Color.green, Colour("SoundOnButton"));
        Assert.Equal(Color.red, Colour("SoundOffButton"));
        Send("PlaySound");
        Assert.Equal(1f, AudioListener.volume);
        Assert.Equal(Color.red, Colour("SoundOnButton"));
        Assert.Equal(Color.green, Colour("SoundOffButton"));
    }

    [Fact]
    public void TheTenthGameShowsAnAdUnlessAdsAreRemoved() {
        for (int game = 1; game <= 10; game++) {
            // Each round ends at once. The beam is dropped right after the touch, so every game is
            // a loss.
            Send("StartGame", "touch 540 800", "beam -6", "frames 2");
            Assert.Equal("GameOverLose", Engine.scene);
            // Only the tenth loss shows an ad, and the games counter then returns to 0.
            Assert.Equal(game == 10 ? 1 : 0, AdsShown());
        }
        Assert.Equal(0, DataScript.gamesPlayed);

        DataScript.data.removeAds = true;
        for (int game = 1; game <= 10; game++) {
            Send("StartGame", "touch 540 800", "beam -6", "frames 2");
        }
        // With ads removed, ten more games leave the count at the one ad shown earlier.
        Assert.Equal(1, AdsShown());
    }

    int AdsShown() {
        // Splitting on the stub's output prefix gives one piece more than the number of matches,
        // so 1 is subtracted.
        return output.ToString().Split("Advertisement: ").Length - 1;
    }

    [Fact]
    public void BuyingOnTheLoseScreenEndsUnpaid() {
        Send("StartGame", "touch 540 800", "beam -6", "frames 2", "BuyConsumable", "BuyNonConsumable");
        // Each purchase is declined by the store, and the failure is written once per purchase,
        // two in all. The lose screen's text stays empty and nothing is granted.
        Assert.Equal(2, output.ToString().Split("PurchaseFailureReason: PaymentDeclined").Length - 1);
        Assert.Equal("", Text("FailedText"));
        Assert.False(DataScript.data.level2Unlocked);
        Assert.False(DataScript.data.removeAds);
    }

    [Fact]
    public void APaidSkipUnlocksTheNextLevelAndAPaidRemoveAdsIsSaved() {
        DataScript.data.level5Unlocked = true;
        Send("StartGame", "touch 540 800", "beam -6", "frames 2");
        Purchaser purchaser = GameObject.Find("Purchaser").GetComponent<Purchaser>();
        // ProcessPurchase is called directly, as a store would call it after a payment, with the
        // consumable product that skips the level.
        purchaser.ProcessPurchase(new PurchaseEventArgs(new Product(Purchaser.kProductIDConsumable)));
        Assert.Equal("Level Skipped!", Text("FailedText"));
        Assert.Equal("Continue", Text("TryAgainText"));
        purchaser.ProcessPurchase(new PurchaseEventArgs(new Product(Purchaser.kProductIDNonConsumable)));
        Launch();
        Assert.True(DataScript.data.level6Unlocked);
        Assert.True(DataScript.data.level5Skipped);
        // After the relaunch, skipping level 5 is saved: level 6 is unlocked, level 5 is marked
        // skipped and rank 1 is granted as for a win. The ad removal is saved as well.
        Assert.Equal(1, DataScript.data.rankAchieved);
        Assert.True(DataScript.data.removeAds);
    }

    [Fact]
    public void LeaderboardAndAchievementButtonsReachPlayGames() {
        Send("ShowLeaderboard", "ShowAchievements");
        // The stub writes one line per Play Games screen shown.
        Assert.Contains("Play Games: ShowLeaderboardUI", output.ToString());
        Assert.Contains("Play Games: ShowAchievementsUI", output.ToString());
    }

    [Fact]
    public void ShareAndLinkButtonsOpenTheirAddresses() {
        DataScript.data.rankAchieved = 2;
        Send("ShareToTwitter");
        DataScript.data.rankAchieved = 0;
        Send("ShareToTwitter", "ShareToFacebook", "SelectRate", "SelectFL", "SelectBB", "SelectAX", "SelectEG", "SelectWB");
        string[] opened = output.ToString().Split('\n').Where(line => line.StartsWith("OpenURL: ")).ToArray();
        Assert.Equal(9, opened.Length);
        // The rank name follows rankAchieved: 2 gives Beginner and 0 gives Rookie. The text is
        // escaped by WebUtility.UrlEncode, so spaces become plus signs and the hash sign becomes
        // %23.
        Assert.StartsWith("OpenURL: http://twitter.com/intent/tweet?text=I+achieved+Rookie+Rank+in+%23", opened[0]);
        Assert.StartsWith("OpenURL: http://twitter.com/intent/tweet?text=I+achieved+Beginner+Rank+in+%23", opened[1]);
        Assert.Equal("OpenURL: http://www.facebook.com/", opened[2]);
        Assert.StartsWith("OpenURL: market://details?id=", opened[3]);
        // The five remaining buttons must each open a different app page.
        Assert.Equal(5, opened.Skip(4).Where(line => line.StartsWith("OpenURL: http://itunes.apple.com/app/id")).Distinct().Count());

        Send("OpenSettings");
        Assert.True(Animated("FacebookButton", "isHidden"));
        Assert.True(Animated("TwitterButton", "isHidden"));
        // OpenSettings toggles both share buttons' isHidden flags: the first press hides them and
        // the second shows them again.
        Send("OpenSettings");
        Assert.False(Animated("FacebookButton", "isHidden"));
        Assert.False(Animated("TwitterButton", "isHidden"));
    }
}
