using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// First launch: the game data is fetched only for a licensed copy, then a new game starts from the settings.
public class FirstLaunchTests
{
    static T Field<T>(ObbLoadManager obb, string name, T value)
    {
        typeof(ObbLoadManager).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(obb, value);
        return value;
    }

    [Fact]
    public void DataDownloadEndsWhenTheLicenceIsRefused()
    {
        EngineLoop.Reset();
        var obb = new GameObject("ObbLoadManager").AddComponent<ObbLoadManager>();
        obb.header = new GameObject("Header").AddComponent<Image>();
        obb.progressBar = new GameObject("Progress").AddComponent<Image>();
        obb.downloadBytes = new GameObject("Bytes").AddComponent<Text>();
        obb.downloadProgress = new GameObject("Percent").AddComponent<Text>();
        Field(obb, "_dialog", new GameObject("Dialog"));
        Field(obb, "_ProgressPanel", new GameObject("ProgressPanel"));
        Field(obb, "_LoadButtonGroup", new GameObject("LoadButtons"));
        var result = Field(obb, "_ResultButtonPanel", new GameObject("ResultButton"));
        var state = Field(obb, "_StateText", new GameObject("State").AddComponent<Text>());
        result.SetActive(false);

        obb.LoadObbFile();
        EngineLoop.RunFrame();

        Assert.Contains("購入されていません", state.text);
        Assert.True(result.activeSelf);
    }

    [Theory]
    [InlineData(0, 0, 3000, 1200)]
    [InlineData(1, 0, 0, 0)]
    public void NewGameStartsWithTheModesBallsAndLendRate(int playMode, int lendRate, int balls, int balance)
    {
        UiStatus.playMode = playMode;
        UiStatus.settingDataForSend.lendRate = lendRate;
        try
        {
            UiStatus.initialize();
            Assert.Equal(balls, UiStatus.balancePayment.buyBalls);
            Assert.Equal(balls, UiStatus.balanceArray[0].haveBalls);
            Assert.Equal(balance, UiStatus.balanceArray[0].balance);
            Assert.Equal(-1, UiStatus.balanceArray[1].type);
        }
        finally
        {
            UiStatus.playMode = 0;
            UiStatus.settingDataForSend.lendRate = 0;
        }
    }
}
