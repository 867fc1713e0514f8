/*
 * Drives the game with text commands, then reads labels and saved data to check how the countdown,
 * best-time and timer labels format seconds, and that a purchase of an unrecognized product is
 * logged without changing progress.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

/// <summary>
/// The rules and error paths that the jobs rest on.
/// </summary>
public class RuleTests : GameTest {

    [Fact]
    public void CountdownLabelShowsMinutesFromAMinuteOn() {
        DataScript.data.level13Unlocked = true;
        Send("StartGame");
        Assert.Equal("1 : 00", Text("CountdownText"));
        // At 0.02 s a step, 51 frames pass 1.02 s, so the countdown drops from 60 to 59 and, being
        // under a minute, shows bare seconds.
        Send("touch 540 800", "frames 51");
        Assert.Equal("59", Text("CountdownText"));
    }

    [Fact]
    public void BestTimeAndTimerLabelsShowMinutesAndSeconds() {
        int[] bestTimes = { 59, 125, 605 };
        // Seconds are zero-padded: 125 s gives 2:05 and 605 s gives 10:05.
        string[] labels = { "Best Time: 0:59", "Best Time: 2:05", "Best Time: 10:05" };
        for (int i = 0; i < bestTimes.Length; i++) {
            Launch();
            DataScript.data.progressionModeOn = false;
            DataScript.data.level1HighScore = bestTimes[i];
            Send("StartGame");
            Assert.Equal(labels[i], Text("BestTimeText"));
        }
        // 3100 steps of 0.02 s: 62 s.
        Send("touch 540 800", "frames 3100");
        Assert.Equal("1 : 02", Text("TimerText"));
    }

    [Fact]
    public void AnUnknownProductChangesNothing() {
        Send("StartGame", "touch 540 800", "beam -6", "frames 2");
        Purchaser purchaser = GameObject.Find("Purchaser").GetComponent<Purchaser>();
        PurchaseProcessingResult result = purchaser.ProcessPurchase(new PurchaseEventArgs(new Product("unknown")));
        Assert.Equal(PurchaseProcessingResult.Complete, result);
        Assert.Contains("Unrecognized product: 'unknown'", output.ToString());
        // FailedText stays empty, so no failure message is shown, and level 2 stays locked.
        Assert.Equal("", Text("FailedText"));
        Assert.False(DataScript.data.level2Unlocked);
    }
}
