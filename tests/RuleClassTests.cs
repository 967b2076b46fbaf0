/*
 * Exercises the generated sub-lottery rule classes by filling an int slot array, calling Lottery
 * on it and checking which slots changed. Each rule reads key slots to choose a row of weights,
 * draws from that row and writes result slots back into the same array, so the array is both input
 * and output. The static SubLotteryDataManager.NoExecute switch is shared by every rule. Each test
 * therefore sets it first, and the one test that turns it on restores it in a finally block.
 */
using System;
using SubLotteryMap;
using Xunit;

// A rule of the sub-lottery with its tables inline: the key row picks the weights, the draw writes the value slot.
public class RuleClassTests
{
    /// <summary>
    /// Builds the 1380-slot array used throughout this file with fixed key slots. Only param[752]
    /// varies, taking the round argument: Param(5) matches a row of the rule and Param(6) matches
    /// none.
    /// </summary>
    static int[] Param(int round)
    {
        var param = new int[1380];
        param[668] = 2679; param[751] = 2712; param[661] = 2; param[2] = 2; param[22] = 2; param[752] = round;
        return param;
    }

    [Fact]
    public void MatchingKeyDrawsAndWritesTheValueSlot()
    {
        // Set explicitly because the static switch may have been left on by another test, which
        // would stop this rule from drawing at all.
        SubLotteryDataManager.NoExecute = false;
        var rule = new h_jap_sakuranbu_deme_supersakuranbu_tenpai1before_with_premium_high();
        var param = Param(5);
        rule.Lottery(param);
        // Slot 753 is the value slot. No random seed is set, so the test expects 3075 from
        // whichever column of the matched row is drawn.
        Assert.Equal(3075, param[753]);
    }

    [Fact]
    public void KeyWithNoRowLeavesParamUnchanged()
    {
        SubLotteryDataManager.NoExecute = false;
        var param = Param(6);
        // The copy lets Assert.Equal compare every slot, not just 753, because a key with no row
        // must write nothing anywhere.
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
            // Zero is the slot's value from new int[], so it shows the rule returned before
            // writing. With the switch off, Param(5) gives 3075 here.
            Assert.Equal(0, param[753]);
        }
        finally { SubLotteryDataManager.NoExecute = false; }
    }

    // Key slots and values for a row that draws; each draw may pick any weight column, and none may throw.
    [Theory]
    [InlineData(typeof(h_jap_ykk_hukugou_group_f_settings2_sakuranbuzencho_5sec_high), new[] { 666, 1211, 100, 100, 750, 1003, 654, 654 })]
    [InlineData(typeof(h_jap_ykk_hukugou_group_f_settings3_charasu_group_d_high), new[] { 100, 1002, 666, 666, 654, 654, 664, 1812 })]
    [InlineData(typeof(h_jap_ykk_hukugou_group_f_settings4_charasu_group_bc_high), new[] { 666, 35, 654, 654, 662, 1807 })]
    [InlineData(typeof(h_jap_ykk_hukugou_group_f_settings_makie_namisuberi_low), new[] { 662, 660, 654, 654, 665, 1816 })]
    [InlineData(typeof(h_jap_ykk_makimono_tujo_low), new[] { 49, 1, 2, 100, 666, 1660, 630, 1650 })]
    [InlineData(typeof(h_jap_ykk_makimono_giji_low), new[] { 31, 100, 666, 1622, 20, 100, 770, 1660 })]
    [InlineData(typeof(h_jap_ykk_sakiyomi_hukugou_sezone_low), new[] { 4, 6 })]
    [InlineData(typeof(h_jap_ykk_sakiyomi_hukugou_makiezone_jitan), new[] { 4, 6, 573, 1 })]
    [InlineData(typeof(h_jap_ykk_spwave_jitan), new[] { 636, 1542, 20, 15 })]
    public void EveryDrawnColumnHasItsValue(Type rule, int[] key)
    {
        SubLotteryDataManager.NoExecute = false;
        // Each rule is built through its parameterless constructor. The cast throws for a type
        // that is not a MasterClass.
        var lottery = (MasterClass)Activator.CreateInstance(rule);
        // There is no assertion. Across 1000 unseeded draws each weight column has a chance to be
        // picked, and the test fails only if Lottery throws.
        for (var i = 0; i < 1000; i++)
        {
            // A fresh array per draw keeps slots written by one draw from changing the key seen by
            // the next.
            var param = new int[1380];
            // Pairs are read as slot then value; for example {4, 6} sets param[4] = 6. An
            // odd-length key would read past its end here.
            for (var k = 0; k < key.Length; k += 2) param[key[k]] = key[k + 1];
            lottery.Lottery(param);
        }
    }

    // The tujo DB02-DB0f tables: a draw of entry 1 read the one-entry rows of param[146] and param[162] past their end.
    [Theory]
    [InlineData(typeof(h_zug_hazure_single_tujo_db02_high), typeof(h_zug_hazure_single_tujo_db02_low), 50)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db03_high), typeof(h_zug_hazure_single_tujo_db03_low), 51)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db04_high), typeof(h_zug_hazure_single_tujo_db04_low), 52)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db05_high), typeof(h_zug_hazure_single_tujo_db05_low), 53)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db06_high), typeof(h_zug_hazure_single_tujo_db06_low), 54)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db07_high), typeof(h_zug_hazure_single_tujo_db07_low), 55)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db08_high), typeof(h_zug_hazure_single_tujo_db08_low), 56)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db09_high), typeof(h_zug_hazure_single_tujo_db09_low), 57)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db0a_high), typeof(h_zug_hazure_single_tujo_db0a_low), 58)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db0b_high), typeof(h_zug_hazure_single_tujo_db0b_low), 59)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db0c_high), typeof(h_zug_hazure_single_tujo_db0c_low), 60)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db0d_high), typeof(h_zug_hazure_single_tujo_db0d_low), 61)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db0e_high), typeof(h_zug_hazure_single_tujo_db0e_low), 62)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db0f_high), typeof(h_zug_hazure_single_tujo_db0f_low), 63)]
    public void HazureSingleTujoWritesAllThreeReelsOnEveryDraw(Type high, Type low, int pattern)
    {
        SubLotteryDataManager.NoExecute = false;
        // The high and low variants take identical inputs, and each gets 2000 draws.
        foreach (var rule in new[] { (MasterClass)Activator.CreateInstance(high), (MasterClass)Activator.CreateInstance(low) })
            for (var i = 0; i < 2000; i++)
            {
                var param = new int[1380];
                // param[26] is the InlineData pattern, from 50 for db02 up to 63 for db0f. The
                // other three slots are the same for every case.
                param[26] = pattern; param[128] = 1124; param[20] = 284; param[122] = 1067;
                rule.Lottery(param);
                // On every draw slots 146 and 162 must stay 0 and slot 154 must receive 151 or
                // 155. Any drawn entry that touches 146 or 162, or leaves 154 unwritten, fails
                // here.
                Assert.Equal(new[] { 0, 0 }, new[] { param[146], param[162] });
                Assert.Contains(param[154], new[] { 151, 155 });
            }
    }

    // The three-row rules (kaku DB15, tujo DB01 jap) carried the four-row tables' leading param[37] row.
    [Theory]
    [InlineData(typeof(h_zug_hazure_single_kaku_db15_high), 69, 1125, 146, 2)]
    [InlineData(typeof(h_zug_hazure_single_kaku_db15_low), 69, 1125, 146, 2)]
    [InlineData(typeof(h_zug_hazure_single_kaku_db15_jap_high), 69, 1125, 150, 7)]
    [InlineData(typeof(h_zug_hazure_single_kaku_db15_jap_low), 69, 1125, 150, 7)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db01_jap_high), 49, 1124, 150, 0)]
    [InlineData(typeof(h_zug_hazure_single_tujo_db01_jap_low), 49, 1124, 150, 0)]
    public void HazureSingleThreeRowRulesPutTheMiddleCodeOnTheMiddleReel(Type type, int pattern, int setting, int top, int topValue)
    {
        SubLotteryDataManager.NoExecute = false;
        var rule = (MasterClass)Activator.CreateInstance(type);
        for (var i = 0; i < 100; i++)
        {
            var param = new int[1380];
            // param[37] is preset to 9 so the test can see whether the rule leaves it alone.
            // param[128] and param[132] both take the setting.
            param[26] = pattern; param[128] = setting; param[132] = setting; param[20] = 284; param[122] = 1067; param[37] = 9;
            rule.Lottery(param);
            // The reels are read at top, top + 8 and top + 16. For kaku DB15, top is 146, so slots
            // 146, 154 and 162 must hold 2, 151 and 0, and param[37] must still be 9.
            Assert.Equal(new[] { topValue, 151, 0, 9 }, new[] { param[top], param[top + 8], param[top + 16], param[37] });
        }
    }
}
