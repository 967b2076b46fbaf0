using SubLotteryMap;
using Xunit;

// A rule of the sub-lottery with its tables inline: the key row picks the weights, the draw writes the value slot.
public class RuleClassTests
{
    static int[] Param(int round)
    {
        var param = new int[1380];
        param[668] = 2679; param[751] = 2712; param[661] = 2; param[2] = 2; param[22] = 2; param[752] = round;
        return param;
    }

    [Fact]
    public void MatchingKeyDrawsAndWritesTheValueSlot()
    {
        SubLotteryDataManager.NoExecute = false;
        var rule = new h_jap_sakuranbu_deme_supersakuranbu_tenpai1before_with_premium_high();
        var param = Param(5);
        rule.Lottery(param);
        Assert.Equal(3075, param[753]);
    }

    [Fact]
    public void KeyWithNoRowLeavesParamUnchanged()
    {
        SubLotteryDataManager.NoExecute = false;
        var param = Param(6);
        var before = (int[])param.Clone();
        new h_jap_sakuranbu_deme_supersakuranbu_tenpai1before_with_premium_high().Lottery(param);
        Assert.Equal(before, param);
    }

    [Fact]
    public void NoExecuteStopsTheRuleBeforeItDraws()
    {
        SubLotteryDataManager.NoExecute = true;
        try
        {
            var param = Param(5);
            new h_jap_sakuranbu_deme_supersakuranbu_tenpai1before_with_premium_high().Lottery(param);
            Assert.Equal(0, param[753]);
        }
        finally { SubLotteryDataManager.NoExecute = false; }
    }
}
