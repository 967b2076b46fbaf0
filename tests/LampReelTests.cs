using System.IO;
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
}
