/*
 * Builds one SubFunction from the shipped Resources tables and shares it, with its
 * SubLotteryDataManager, across every test here. The tests check area and hendo lotteries through
 * string keys and reach private command steps by reflection. The assembly attribute turns off
 * parallel runs for the whole test assembly, since these tests share static state.
 */
using System.IO;
using System.Reflection;
using SubLotteryMap;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The sub-lottery as the game starts it: SubFunction loads the rule tables shipped in Resources.
public class SubFunctionTests
{
    /// <summary>
    /// Guards the one-time creation so two callers cannot each build a SubFunction.
    /// </summary>
    static readonly object gate = new object();
    static SubLotteryDataManager data;
    static SubFunction sub;

    static SubFunction Loaded()
    {
        lock (gate)
        {
            if (sub == null)
            {
                data = new SubLotteryDataManager();
                // The trailing slash is added here because TestPaths returns the directory without
                // one.
                sub = new SubFunction(data, TestPaths.Resources + "/");
            }
            return sub;
        }
    }

    [Fact]
    public void LoadingTheShippedFilesLetsTheRulesRun()
    {
        Loaded();
        // After the tables load, NoExecute is off, so rule classes are allowed to draw.
        Assert.False(SubLotteryDataManager.NoExecute);
    }

    [Theory]
    [InlineData("関東", "8923")]
    [InlineData("ご当地設定オフ", "8929")]
    public void AreaLotteryGivesTheRegionsAreaCode(string region, string code)
    {
        Assert.Equal(code, Loaded().StartLotteryArea(data, region));
    }

    [Theory]
    [InlineData("9F01", "C001", SubFunction.mainstate.low, "DA01_E001_C001")]
    [InlineData("9F11", "C305", SubFunction.mainstate.low, "DA01_E001_C305")]
    [InlineData("9F02", "C201", SubFunction.mainstate.jitan, "DA03_E001_C201")]
    [InlineData("9F02", "C201", SubFunction.mainstate.high, "DA02_E001_C201")]
    public void HendoLotteryGivesTheStatesModeAndTheSpinsPattern(string zugara, string pattern, SubFunction.mainstate state, string start)
    {
        var sf = Loaded();
        // These keys are written into the shared dictionary and stay set for later tests. Both
        // command entries below take the same pattern.
        data.SubLotteryData["S_当該C_予告D_最終変動前種別"] = "当該変動";
        data.SubLotteryData["S_当該J_予告D_SE前兆前兆回数種別"] = "当該のみ";
        data.SubLotteryData["S_当該C_図柄D_図柄指定コマンド種別"] = zugara;
        data.SubLotteryData["S_当該C_変動D_加算パターン指定コマンド種別"] = "DB01";
        data.SubLotteryData["S_当該C_変動D_変動パターン指定コマンド種別"] = pattern;
        data.SubLotteryData["S_当該C_変動D_変動時間指定コマンド種別"] = pattern;
        Assert.StartsWith(start, sf.StartLotteryHendo(data, state));
    }

    // The command steps that StartLotteryHendo runs after its draws, on the slots the draws leave.
    static string Command(string step, int[] slots)
    {
        var outCommand = typeof(SubFunction).GetField("OutCommand", BindingFlags.NonPublic | BindingFlags.Static);
        outCommand.SetValue(null, "");
        // SendCmdIppatsuCommand takes only the slots. The other steps also take a mainstate, fixed
        // here at low.
        object[] args = step == "SendCmdIppatsuCommand" ? new object[] { slots } : new object[] { slots, SubFunction.mainstate.low };
        object ret = typeof(SubFunction).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Loaded(), args);
        // Steps that return null leave their text in OutCommand, which was cleared first so only
        // this call's output is read.
        return (string)(ret ?? outCommand.GetValue(null));
    }

    [Fact]
    public void IppatsuCommandIsSentOnceWhenTheAreaSlotMatchesNoCase()
    {
        var slots = new int[1380];
        slots[781] = 1651; slots[784] = 1;
        Assert.Equal("IPTxP1", Command("SendCmdIppatsuCommand", slots));
    }

    [Theory]
    [InlineData("SetZugaraCommandMiddle", 154, "B182")]
    [InlineData("SetZugaraCommandBottom", 162, "B1A2")]
    public void ReelCommandKeepsTheReelOffsetInAModeEndingIn60(string step, int slot, string code)
    {
        var slots = new int[1380];
        // Both reel steps get mode slot 122 = 1121 and the value 0x03D1. They differ only in the
        // slot read, 154 or 162, and in the code produced.
        slots[376] = 1; slots[122] = 1121; slots[slot] = 0x03D1;
        Assert.Equal(code, Command(step, slots));
    }

    [Fact]
    public void ChameSlotPicksTheTopReelPattern()
    {
        var slots = new int[1380];
        slots[376] = 1; slots[95] = 1; slots[89] = 0x03C5;
        slots[625] = 1477; slots[630] = 1395; slots[248] = 0x03C6;
        Assert.Equal("B103", Command("SetZugaraCommandTop", slots));
    }
}

static class TestPaths
{
    public static string Resources
    {
        get
        {
            var dir = new DirectoryInfo(System.AppContext.BaseDirectory);
            // Walks up parent directories from the test binary until one holds
            // 002_RKY011/Resources. If none does, Parent becomes null at the root and the next
            // loop check throws.
            while (!Directory.Exists(Path.Combine(dir.FullName, "002_RKY011", "Resources")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "002_RKY011", "Resources");
        }
    }
}
