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

    // lendRate: picked on the settings screen for a training game before this one.
    [Theory]
    [InlineData(0, 3, 3000, 1200)]
    [InlineData(1, 0, 0, 0)]
    public void NewGameStartsWithTheModesBallsAndLendRate(int playMode, int lendRate, int balls, int balance)
    {
        EngineLoop.Reset();
        var panel = new GameObject("Panel");
        foreach (var name in new[] { "Image", "ImageLocal", "RawImageRate1", "RawImageRate2", "RawImageRate3", "RawImageRate4" })
        {
            var part = new GameObject(name);
            part.transform.SetParent(panel.transform, false);
            part.AddComponent<Image>();
            part.AddComponent<Button>();
        }
        var setting = new GameObject("ScreenGameSetting").AddComponent<Setting>();
        UiStatus.playMode = 1;
        EngineLoop.RunFrame();
        setting.setLendRate(lendRate);
        setting.gameObject.SetActive(false);
        UiStatus.playMode = playMode;
        try
        {
            setting.gameObject.SetActive(true);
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
