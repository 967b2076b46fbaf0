using UnityEngine;
using Xunit;

// Play settings as the settings screen changes and the game reads them; a trial reads fixed values.
public class PlaySettingsTests
{
    [Theory]
    [InlineData(false, 199, 0)]
    [InlineData(true, 50, 1)]
    public void ChangedOddsAreReadBackUnlessTrialFixesThem(bool trial, int normalOdds, int jackpotSkip)
    {
        EngineLoop.Reset();
        UiStatus.initialize();
        UiStatus.isTrial = trial;
        try
        {
            var settings = new GameObject("PlayerSettingsManager").AddComponent<PlayerSettingsManager>();
            settings.Reset_STD_GameSetting();
            settings.ChangeNormalOdds(199);
            Assert.Equal(normalOdds, settings.GetValue(playDataType.normalOdds));
            Assert.Equal(jackpotSkip, settings.GetValue(playDataType.jackpotSkip));
            Assert.Equal(31, settings.GetValue(playDataType.hiprobOdds));
            Assert.Equal("1/199", settings.GetValueText(playDataType.normalOdds));
        }
        finally { UiStatus.isTrial = false; }
    }
}
