/*
 * Builds a _Scripts object carrying a LotteryManager and a HendouManager with a status and a jitan
 * stock, then checks the mainstate that SubLotteryManager.GetSubLotteryState derives from them. A
 * 通常 status with jitanStock 3 gives jitan rather than low, while はずれ maps like 通常.
 */
using SubLotteryMap;
using UnityEngine;
using Xunit;

// The game's lottery status, as SubLotteryManager hands it to the sub-lottery.
public class SubLotteryStateTests
{
    [Theory]
    [InlineData(LotteryStatus.通常, 0, SubFunction.mainstate.low)]
    [InlineData(LotteryStatus.通常, 3, SubFunction.mainstate.jitan)]
    [InlineData(LotteryStatus.時短A, 0, SubFunction.mainstate.jitan)]
    [InlineData(LotteryStatus.確変, 0, SubFunction.mainstate.high)]
    [InlineData(LotteryStatus.突確, 0, SubFunction.mainstate.tokkaku)]
    [InlineData(LotteryStatus.はずれ, 0, SubFunction.mainstate.low)]
    public void EachLotteryStatusGivesItsSubLotteryState(LotteryStatus status, int jitanStock, SubFunction.mainstate expected)
    {
        EngineLoop.Reset();
        var scripts = new GameObject("_Scripts");
        scripts.AddComponent<LotteryManager>().lotteryStatus = status;
        scripts.AddComponent<HendouManager>().jitanStock = jitanStock;
        Assert.Equal(expected, SubLotteryManager.GetSubLotteryState());
    }
}
