using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The lamp patterns on the LED parts, and the reels' stop positions.
public class LampReelTests
{
    [Fact]
    public void ALampPatternLightsTheLedParts()
    {
        EngineLoop.Reset();
        EngineLoop.DataRoot = Path.Combine(Path.GetTempPath(), "rky011-lamp-" + System.Guid.NewGuid());
        StartGame.Build();
        StartGame.Run(30, new string[0]);
        Color white = GameObject.Find("B001A_add").GetComponent<tk2dSprite>().color;
        Assert.Equal(16, LampManager.instance.GetNowLampId());
        Assert.True(white.r > 0 && white.g == white.r);

        LampManager.instance.SetLampPattern(19);
        EngineLoop.RunFrame();
        Color red = GameObject.Find("B001A_add").GetComponent<tk2dSprite>().color;
        Assert.True(red.r > 0 && red.g == 0 && red.b == 0);
    }

    [Fact]
    public void StopPositionsPastTheReelsEndWrap()
    {
        EngineLoop.Reset();
        ReelController reels = new GameObject("ReelController").AddComponent<ReelController>();
        reels.ReelPrefab = Resources.Load<ReelBase>("Prefabs/Reel");
        reels.ZugaraPrefab = Resources.Load<ZugaraBase>("Prefabs/Zugara");
        reels.GenerateReel();
        // SetDeme's centre line for centre 15 (top 14 - 15): 9 over 9 over 9 is a centre reach.
        reels.ForceSetStopPosition(14 - 15, 15, 15);
        Assert.Equal(9, reels.GetReelDemeNumber(ReelRow.上, ReelColumn.中));
        Assert.True(reels.IsReachCenter());
        // SetDemeRandomHazure's odd miss at its ends (top 14 - 17 - 1, bottom 17 + 1).
        reels.ForceSetStopPosition(14 - 17 - 1, 17 + 1, 15);
        Assert.False(reels.IsWakugaiAtari());
    }

    // SetDemeFixed341's 3-4-1 (top 11, centre 5, bottom 17) in the right and centre column.
    [Theory]
    [InlineData(-1)]
    [InlineData(0)]
    public void ANormalSpinRerollsA341Line(int i)
    {
        EngineLoop.Reset();
        ReelController reels = new GameObject("ReelController").AddComponent<ReelController>();
        reels.ReelPrefab = Resources.Load<ReelBase>("Prefabs/Reel");
        reels.ZugaraPrefab = Resources.Load<ZugaraBase>("Prefabs/Zugara");
        reels.GenerateReel();
        reels.ForceSetStopPosition(11 + i, 17 + i, 5 + i);
        ReelColumn column = (ReelColumn)(1 - i);
        Assert.Equal(new[] { 3, 4, 1 }, new[] { ReelRow.上, ReelRow.中, ReelRow.下 }.Select(row => reels.GetReelDemeNumber(row, column)));
        Assert.True((bool)typeof(ReelController).GetMethod("IsBadTujouHendouDeme", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(reels, null));
    }
}
