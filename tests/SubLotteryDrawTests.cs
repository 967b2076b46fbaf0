/*
 * These tests cover SubLotteryMap: GetLotteryResultIdx picks an index from a weight array, and
 * rule classes, found by name through reflection, write a value slot in the parameter array they
 * are given.
 */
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
        // Index 2 must also come up at least once, so a small nonzero weight still takes part in
        // the draw.
        Assert.True(seen[0] > seen[2] && seen[2] > 0);
    }

    [Fact]
    public void WeightedDrawWithNoWeightThrows()
    {
        // With every weight zero no index can be chosen, and the test accepts any exception type.
        Assert.ThrowsAny<Exception>(() => SubLotteryMap.LotteryManager.GetLotteryResultIdx(new[] { 0, 0 }));
    }

    // A rule whose key matches draws without throwing and writes its value slot on every draw.
    [Theory]
    [InlineData("s_com_hendo_group1_matome_jap_com", 76, 19, 24, 40, 36)]
    [InlineData("s_com_hendo_group2_matome_jap_com", 82, 19, 24, 48, 48)]
    [InlineData("s_com_reachme_b_double_com", 1356, 127, 127, 145, 145)]
    [InlineData("s_com_chame_b_single_com", 1360, 127, 1124, 145, 1083, 161, 1099)]
    [InlineData("h_zug_temp_yokobue_reach_chame_wakugai_double_com", 376, 374, 3, 146, 130, 162, 201)]
    [InlineData("h_zug_temp_yokobue_reach_chame_wakugai_single_c_com", 376, 374, 3, 146, 130, 162, 201)]
    [InlineData("h_zug_temp_yokobue_reach_chame_wakugai_single_lr_com", 376, 374, 3, 146, 130, 162, 201)]
    [InlineData("h_zug_temp_yokobue_reach_chame_nowakugai_double_com", 376, 374, 4, 146, 130, 162, 201)]
    [InlineData("h_zug_temp_yokobue_reach_chame_nowakugai_single_c_com", 376, 374, 4, 146, 130, 162, 201)]
    [InlineData("h_zug_temp_yokobue_reach_chame_nowakugai_single_lr_com", 376, 374, 4, 146, 130, 162, 201)]
    [InlineData("h_zug_temp_yokobue_reach_chame_double_com", 376, 374, 4, 146, 130, 162, 201)]
    [InlineData("h_zug_temp_yokobue_reach_chame_single_c_com", 376, 374, 4, 146, 130, 162, 201)]
    [InlineData("h_zug_temp_yokobue_reach_chame_single_lr_com", 376, 374, 4, 146, 130, 162, 201)]
    [InlineData("h_zug_zureme_bottom_com", 308)]
    [InlineData("h_jap_ykk_shiro_ougi_season_low", 698, 697, 1834, 698, 35, 790, 10)]
    [InlineData("h_jap_ykk_shiro_ougi_season_jitan", 698, 697, 1932, 698, 30, 790, 16)]
    [InlineData("h_zug_wassyoi_success_teishi_zug_for_utichare_single_kaku_com", 168, 1175, 4, 134, 93, 152, 221, 160, 243, 168, 249)]
    [InlineData("s_zug_temp_urinchance_urinchame_com", 201, 121, 0, 371, 0)]
    public void MatchingKeyDrawsAndWritesTheValueSlot(string rule, int slot, params int[] keySlots)
    {
        // The flag is cleared before drawing, since the test needs every Lottery call to write the
        // slot.
        SubLotteryMap.SubLotteryDataManager.NoExecute = false;
        // The rule name is resolved inside MasterClass's assembly; a name with no matching class
        // gives null and CreateInstance throws.
        var lottery = (SubLotteryMap.MasterClass)Activator.CreateInstance(typeof(SubLotteryMap.MasterClass).Assembly.GetType("SubLotteryMap." + rule));
        // Draws are random, so 200 rounds with a fresh array each time check the write on many
        // outcomes.
        for (var i = 0; i < 200; i++)
        {
            // 1380 entries cover the highest slot used, 1360.
            var param = new int[1380];
            // -7 marks the slot, so any value the rule writes shows as a change.
            param[slot] = -7;
            for (var k = 0; k < keySlots.Length; k += 2)
                param[keySlots[k]] = keySlots[k + 1];
            var before = param[slot];
            lottery.Lottery(param);
            Assert.NotEqual(before, param[slot]);
        }
    }
}
