using System;
using Xunit;

public class SubLotteryDrawTests
{
    [Fact]
    public void WeightedDrawNeverPicksAZeroWeight()
    {
        var seen = new int[3];
        for (var i = 0; i < 2000; i++)
            seen[SubLotteryMap.LotteryManager.GetLotteryResultIdx(new[] { 3, 0, 1 })]++;
        Assert.Equal(0, seen[1]);
        Assert.True(seen[0] > seen[2] && seen[2] > 0);
    }

    [Fact]
    public void WeightedDrawWithNoWeightThrows()
    {
        Assert.ThrowsAny<Exception>(() => SubLotteryMap.LotteryManager.GetLotteryResultIdx(new[] { 0, 0 }));
    }
}
