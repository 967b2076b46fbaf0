/*
 * Drives the whole game through StartGame. Each test resets the engine, seeds it with 11 so draws
 * repeat, points data at a new temporary directory and builds the scene. It then runs the game for
 * a given count, with optional forced command strings, and checks the returned counters and the
 * manager singletons.
 */
using System.IO;
using UnityEngine;
using Xunit;

// The game as the start program brings it up and plays it.
public class StartTests
{
    static void NewScene()
    {
        EngineLoop.Reset();
        EngineLoop.Seed(11);
        EngineLoop.DataRoot = Path.Combine(Path.GetTempPath(), "rky011-start-" + System.Guid.NewGuid());
        StartGame.Build();
    }

    [Fact]
    public void LaunchedBallsAreHeldAndSpun()
    {
        NewScene();
        var counters = StartGame.Run(1800, new string[0]);
        Assert.True(UiStatus.isSimulatorInitialized);
        Assert.True(counters.launched > 0);
        Assert.True(counters.spins > 0);
        Assert.Equal(SubLotteryManager.SubLotteryReadyState.サブ抽選準備状態_準備OK, SubLotteryManager.instance.currentSubLotteryReadyState);
    }

    [Fact]
    public void DebugPanelSetsTheBallStockTyped()
    {
        NewScene();
        StartGame.Run(600, new string[0]);
        var typed = new GameObject("BallStock").AddComponent<UnityEngine.UI.Text>();
        // The debug panel reads the Text component's string, so "1000" typed as text becomes the
        // integer stock.
        typed.text = "1000";

        DebugManager.instance.ChangeBallStock(typed);

        Assert.Equal(1000, PlayerManager.instance.ballStock);
    }

    [Fact]
    public void ForcedJackpotPlaysItsRoundsAndPaysOutThenTheTrialEnds()
    {
        NewScene();
        // The three strings are passed through to force the outcome. The run must then show
        // exactly one hit, a 確変 status and more prize than balls launched.
        var counters = StartGame.Run(9000, new[] { "C037", "DB01", "9F03" });
        Assert.True(UiStatus.isTrial);
        Assert.True(RoundManager.instance.isEndOfTrial);
        Assert.Equal(1, counters.hits);
        Assert.Equal(LotteryStatus.確変, counters.lotteryStatus);
        Assert.True(counters.prize > counters.launched);
    }
}
