using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The 2-hour score sent to the ranking server stand-in, which the game's ranking host is pointed at, and the rankings read back.
public class RankingTests
{
    static DialogBase[] answers;

    // The UI scene with its score dialogs, and the ranking host of RankingAPI pointed at a free port of this machine.
    static ScreenManager Scene()
    {
        var screens = ScreenTests.Scene(out _);
        ScreenTests.Part<DialogBase>(screens, "DialogScore");
        answers = new[] { "ScreenSendMessage2", "ScoreErrorMessDialog" }.Select(name => ScreenTests.Part<DialogBase>(screens, name)).ToArray();
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        string host = new System.Uri((string)typeof(RankingAPI).GetField("URL", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Host;
        File.WriteAllText(ScreenTests.Setting("ranking-server.json"), "{\"host\":\"" + host + "\",\"port\":" + ((IPEndPoint)free.LocalEndpoint).Port + "}");
        free.Stop();
        return screens;
    }

    // Frames at a real pace (the requests time out after 10 s of game time) until done.
    static void RunUntil(System.Func<bool> done)
    {
        for (int i = 0; i < 3000 && !done(); i++)
        {
            EngineLoop.RunFrame();
            Thread.Sleep(3);
        }
    }

    // A player signed in to the platform sends the 2-hour score from the score dialog; the dialog that answers.
    static string Send(ScreenManager screens, string profile, int balls, int hits)
    {
        File.WriteAllText(ScreenTests.Setting("spw-profile.json"), profile);
        new SendScoreFileCntrl().SaveSendScore(balls, hits);
        foreach (var answer in answers) answer.gameObject.SetActive(false);
        screens.ChangeScoreScreen();
        screens.ShowSendMessage2Dialog();
        RunUntil(() => answers.Any(a => a.gameObject.activeSelf));
        return answers.Single(a => a.gameObject.activeSelf).name;
    }

    [Fact]
    public void SentScoresComeBackBestFirstInTheRankingRows()
    {
        var screens = Scene();
        string old = System.DateTime.Now.AddDays(-15).ToString("yyyyMMddHHmmss");
        File.WriteAllText(ScreenTests.Setting("ranking-scores.json"), "[{\"ruid\":1,\"score\":9000,\"nick\":\"C\",\"liv\":1,\"date\":\"" + old + "\"},{\"ruid\":2,\"score\":5,\"nick\":\"C\",\"liv\":1,\"date\":\"" + old + "\"}]");
        using var server = RankingServer.Server.Start();

        Assert.Equal("ScreenSendMessage2", Send(screens, "{\"nick\":\"A\",\"liv\":13}", 5000, 3));
        Assert.Equal("ScreenSendMessage2", Send(screens, "{\"nick\":\"B\",\"liv\":27}", 8000, 1));
        Assert.Equal(-1, new SendScoreFileCntrl().LoadSendScore().haveBalls);

        var ranking = ScreenTests.Part<Ranking>(screens, "ScreenRanking");
        ranking.gameObject.AddComponent<ScreenTweenItemIn>().toPosition = Vector3.one;
        ranking.progressBar = new GameObject("Progress").AddComponent<Progressbar>();
        ranking.progressBar.spr = ranking.progressBar.gameObject.AddComponent<Image>();
        ranking.digitalNumber = ranking.gameObject.AddComponent<DigitalNumber>();
        ScreenTests.Set(ranking.digitalNumber, "numberImages", new[] { new GameObject("Digit").AddComponent<Image>() });
        var tabs = new GameObject("Tabs");
        tabs.transform.SetParent(new GameObject("tabContainer1").transform);
        foreach (string name in new[] { "Tab1", "Tab2", "TabSelected1", "TabSelected2" })
        {
            var tab = new GameObject(name);
            tab.transform.SetParent(tabs.transform);
            tab.AddComponent<Image>();
            tab.AddComponent<Button>();
        }
        Transform content = new GameObject("Content").transform;
        UiStatus.rankingAreaMode = UiStatus.rankingTotalMode = UiStatus.rankingInfoMode = 0;

        screens.ChangeRankingScreen();
        RunUntil(() => content.Cast<Transform>().Count() == 100);
        string[] Top(int total, int term)
        {
            ranking.setRankingTotalMode(total);
            ranking.setRankingInfoMode(term);
            return Enumerable.Range(0, 3).Select(i => string.Join(" ", Enumerable.Range(1, 3).Select(j => content.GetChild(i).GetChild(0).GetChild(j).GetComponent<Text>().text))).ToArray();
        }

        Assert.Equal(new[] { "B 大阪府 8000 玉", "A 東京都 5000 玉", "---------------- ------ ------- 玉" }, Top(0, 0));
        Assert.Equal(new[] { "C 北海道 9000 玉", "B 大阪府 8000 玉", "A 東京都 5000 玉" }, Top(0, 1));
        Assert.Equal(new[] { "A 東京都 3 回", "B 大阪府 1 回", "---------------- ------ ------- 回" }, Top(1, 0));
        Assert.Equal(new[] { "C 北海道 5 回", "A 東京都 3 回", "B 大阪府 1 回" }, Top(1, 1));
    }

    [Fact]
    public void ARankingReadWhileAScoreIsSentGetsItsOwnAnswer()
    {
        Scene();
        File.WriteAllText(ScreenTests.Setting("ranking-scores.json"), "[{\"ruid\":1,\"score\":9000,\"nick\":\"C\",\"liv\":1,\"date\":\"" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + "\"}]");
        using var server = RankingServer.Server.Start();
        var api = new GameObject("RankingAPI").AddComponent<RankingAPI>();
        UiStatus.Ranking? read = null;
        bool sent = false;

        api.GetScore(RankingAPI.RankingID.HaveBalls, RankingAPI.Term.None, r => read = r, null);
        api.PutScore(RankingAPI.RankingID.HitsNum, 3, "A", 13, () => sent = true, null);
        RunUntil(() => read != null && sent);

        Assert.True(sent);
        Assert.Equal(9000, read.Value.Ranks[0].Score);
    }

    [Fact]
    public void SendToAServerThatIsNotRunningShowsTheErrorAndKeepsTheScore()
    {
        var screens = Scene();

        Assert.Equal("ScoreErrorMessDialog", Send(screens, "{\"nick\":\"A\",\"liv\":13}", 5000, 3));
        Assert.Equal(5000, new SendScoreFileCntrl().LoadSendScore().haveBalls);
    }
}
