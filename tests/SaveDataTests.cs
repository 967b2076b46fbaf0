/*
 * Saves a session's ball counters through FileCtrl into a fresh temporary data directory, wipes
 * the in-memory state and loads it back, checking the restored values and whether the save file
 * outlives the load.
 */
using System.IO;
using UnityEngine;
using Xunit;

// Saving the game from the menu and resuming it: the session goes to a file and comes back.
public class SaveDataTests
{
    [Theory]
    [InlineData(0, false)]
    [InlineData(1, true)]
    public void SavedSessionComesBackAndOnlyTheNormalFileIsUsedUp(int type, bool fileStays)
    {
        EngineLoop.Reset();
        // A GUID-named directory per test keeps files from other runs out, so any save found can
        // only be this test's.
        EngineLoop.DataRoot = Path.Combine(Path.GetTempPath(), "rky011-save-" + System.Guid.NewGuid());
        UiStatus.playMode = 0;
        UiStatus.initialize();
        UiStatus.balancePayment.usedBalls = 320;
        UiStatus.balancePayment.getBalls = 150;
        UiStatus.basisData.normalHits = 2;
        UiStatus.UpdateSnapshot();
        var file = new GameObject("File").AddComponent<FileCtrl>();

        Assert.True(file.saveData(type));
        // haveBalls is 3000 less the 320 used plus the 150 won, which is 2830.
        Assert.Equal(3000 - 320 + 150, file.getDataInfo(type).haveBalls);
        Assert.Equal(2, file.getDataInfo(type).hitsCount);

        // Reinitialising before the load means the 150 and 2 checked next can only have come from
        // the file.
        UiStatus.initialize();
        Assert.True(file.loadData(type));
        Assert.Equal(150, UiStatus.balancePayment.getBalls);
        Assert.Equal(2, UiStatus.basisData.normalHits);
        // Loading uses up the type 0 file but keeps the type 1 file, as fileStays encodes.
        Assert.Equal(fileStays, file.checkSaveData(type));
    }

    [Fact]
    public void MissingSaveIsReportedAsNothingToResume()
    {
        EngineLoop.Reset();
        EngineLoop.DataRoot = Path.Combine(Path.GetTempPath(), "rky011-save-" + System.Guid.NewGuid());
        var file = new GameObject("File").AddComponent<FileCtrl>();
        Assert.False(file.loadData(0));
        Assert.Equal(0, file.getDataInfo(0).haveBalls);
    }
}
