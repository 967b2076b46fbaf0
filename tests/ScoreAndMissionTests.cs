/*
 * SendScoreFileCntrl writes into a fresh temporary DataRoot, and MissionData is used on its own
 * without the engine. One test builds and briefly runs the whole game to reach the round-end hook.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// What a session leaves behind for the online side: the 2-hour score file and the cleared missions.
public class ScoreAndMissionTests
{
    [Fact]
    public void TwoHourScoreIsKeptClampedUntilItIsSent()
    {
        EngineLoop.Reset();
        EngineLoop.DataRoot = Path.Combine(Path.GetTempPath(), "rky011-score-" + System.Guid.NewGuid());
        var score = new GameObject("Score").AddComponent<SendScoreFileCntrl>();

        score.SaveSendScore(12000000, 1500);
        var sent = score.LoadSendScore();
        // 12000000 balls and 1500 hits exceed the limits, so they come back as 9999999 and 999.
        Assert.Equal(9999999, sent.haveBalls);
        Assert.Equal(999, sent.hitsCount);

        score.DeleteSendScore();
        // Once the file is deleted, LoadSendScore reports -1 in haveBalls.
        Assert.Equal(-1, score.LoadSendScore().haveBalls);
    }

    [Fact]
    public void ClearedMissionsGoOutAsIdsAndComeBackFromThem()
    {
        var played = new MissionData();
        played.CheckPlayTime(150);
        played.CheckBallStock(5000);
        played.CheckPlayCount(777);
        played.CheckPlayCount(10);
        int[] ids = played.SendIDList();
        // The test cuts the ID list at its first 0. The four calls above clear IDs 1, 2, 4, 7 and
        // 8.
        Assert.Equal(new[] { 1, 2, 4, 7, 8 }, ids.TakeWhile(id => id != 0).ToArray());

        var restored = new MissionData();
        restored.CheckTotalMissions(ids);
        // Feeding the whole array, zeros included, into a new MissionData must reproduce it
        // exactly.
        Assert.Equal(ids, restored.SendIDList());
    }

    [Fact]
    public void ARoundEndChecksTheSpinsSinceTheLastHit()
    {
        EngineLoop.Reset();
        EngineLoop.DataRoot = Path.Combine(Path.GetTempPath(), "rky011-score-" + System.Guid.NewGuid());
        StartGame.Build();
        StartGame.Run(30, new string[0]);
        UiStatus.basisData.normalGames = 777;
        PlayerManager.instance.hendouCount = 50;

        EventHook.instance.onClearRollCount();

        // With 777 normal games and a hendouCount of 50, the flag stays clear after the round-end
        // hook.
        Assert.False(PlayerManager.instance.missionData.FLG_ゾロ目の回転数で大当り);
    }
}
