/*
 * These tests build the UI scene by hand through reflection and check what the screen manager, the
 * data panels and the platform component leave behind. Set writes a named field on any object,
 * NewFader builds a fader with an image and an alpha tween, and Part makes an inactive screen and
 * stores it in the manager field of the same name. Scene resets EngineLoop, points the data root
 * at a new temporary folder, writes a signed-in profile, adds the canvas with SPW and
 * ScreenManager, then runs 100 frames. Setting paths only make sense after Scene has chosen the
 * data root.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using UnityEngine;
using UnityEngine.UI;
using uTools;
using Xunit;

// The UI screens over the SPW platform: a screen change, the missions sent on leaving, the event send.
public class ScreenTests
{
    /// <summary>
    /// Walks up BaseType because GetField with NonPublic does not return private fields declared on
    /// a base class. The name must exist on the type or one of its bases, or the walk reaches a
    /// null type and the call throws. Returns the value so callers can assign and keep it in one
    /// expression.
    /// </summary>
    internal static T Set<T>(object target, string name, T value)
    {
        System.Type t = target.GetType();
        while (t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) t = t.BaseType;
        t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        return value;
    }

    static Fader NewFader(string name)
    {
        var fader = new GameObject(name).AddComponent<Fader>();
        // The fader's own image and alpha tween are wired by hand because the test builds the
        // object from code instead of loading it.
        Set(fader, "image", fader.gameObject.AddComponent<Image>());
        Set(fader, "tweenAlpha", fader.gameObject.AddComponent<uTweenAlpha>());
        return fader;
    }

    internal static T Part<T>(ScreenManager screens, string name) where T : ScreenBase
    {
        var part = new GameObject(name).AddComponent<T>();
        // A dialog gets its own fader named after it plus "Fader", which the dialog test later
        // finds by that name.
        if (part is DialogBase) Set(part, "dialogFader", NewFader(name + "Fader"));
        // Parts start inactive so a test can tell that the manager switched them on.
        part.gameObject.SetActive(false);
        return Set(screens, name, part);
    }

    internal static string Setting(string name) { return Path.Combine(EngineLoop.DataRoot, name); }

    // The UI scene with a player signed in to the platform, run until the title has faded in.
    internal static ScreenManager Scene(out Fader fader)
    {
        EngineLoop.Reset();
        // A GUID per call gives every test its own folder, so files written by one test are never
        // read by another.
        EngineLoop.DataRoot = Path.Combine(Path.GetTempPath(), "rky011-screens-" + System.Guid.NewGuid());
        Directory.CreateDirectory(EngineLoop.DataRoot);
        // The nick "tester" written here is the name the first test expects to see in
        // UiStatus.userProfile.
        File.WriteAllText(Setting("spw-profile.json"), "{\"nick\":\"tester\",\"liv\":13}");
        new GameObject("Main Camera").AddComponent<Camera>();
        var canvas = new GameObject("_MainCanvas");
        canvas.AddComponent<SPW>();
        var screens = canvas.AddComponent<ScreenManager>();
        fader = Set(screens, "fader", NewFader("Fader"));
        Part<ScreenBase>(screens, "ScreenTitle");
        // 100 frames let the title screen finish fading in before a test starts its own change.
        for (int i = 0; i < 100; i++) EngineLoop.RunFrame();
        return screens;
    }

    [Fact]
    public void ScreenChangeFinishesForTheSignedInPlayer()
    {
        var screens = Scene(out Fader fader);
        var setting = Part<ScreenBase>(screens, "ScreenGameSetting");

        // No frames run after the change, so the asserts check what the call itself left behind.
        screens.ChangeSettingScreen();

        Assert.True(setting.gameObject.activeSelf);
        Assert.False(fader.gameObject.activeSelf);
        // The profile name comes from the file written in Scene.
        Assert.Equal("tester", UiStatus.userProfile.name);
    }

    [Fact]
    public void DialogOpenedAgainKeepsItsDimBackground()
    {
        var screens = Scene(out _);
        var help = Part<DialogBase>(screens, "DialogRankingHelp");
        var dim = GameObject.Find("DialogRankingHelpFader");

        screens.ShowRankingHelpDialog();
        // 30 frames after each step let the open, close and second open finish before the
        // background is checked.
        for (int i = 0; i < 30; i++) EngineLoop.RunFrame();
        help.OnClose();
        for (int i = 0; i < 30; i++) EngineLoop.RunFrame();
        screens.ShowRankingHelpDialog();
        for (int i = 0; i < 30; i++) EngineLoop.RunFrame();

        Assert.True(dim.activeSelf);
    }

    [Fact]
    public void AScreenWithoutTweensLeavesAndComesInWhole()
    {
        var screens = Scene(out _);
        // The title is read back from the private field that Part filled in Scene.
        var title = (ScreenBase)typeof(ScreenManager).GetField("ScreenTitle", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screens);
        var setting = Part<ScreenBase>(screens, "ScreenGameSetting");

        screens.ChangeSettingScreen();

        Assert.False(title.gameObject.activeSelf);
        // With no tweens on either screen the change must finish inside the call, leaving the
        // setting screen not busy.
        Assert.False(setting.busy);
    }

    [Fact]
    public void HistoryPanelDrawnAgainShowsTheRowsItHid()
    {
        EngineLoop.Reset();
        UiStatus.history = new UiStatus.History[UiStatus.HISTORY_N];
        // Builds History1 to History20, each holding an Image with children Image1 (Image), Image3
        // (RawImage), and Image2, Text2 and Text3 (Text).
        for (int i = 1; i <= 20; i++)
        {
            var image = new GameObject("Image").transform;
            image.SetParent(new GameObject("History" + i).transform, false);
            foreach (string name in new[] { "Image1", "Image2", "Image3", "Text2", "Text3" })
            {
                var part = new GameObject(name);
                part.transform.SetParent(image, false);
                if (name == "Image1") part.AddComponent<Image>(); else if (name == "Image3") part.AddComponent<RawImage>(); else part.AddComponent<Text>();
            }
        }
        var history = new GameObject("HistoryData").AddComponent<HistoryData>();
        // The first draw runs with an empty history array, so every entry holds default values.
        history.setScreenDraw();

        UiStatus.history[0].zugara = 1;
        history.setScreenDraw();

        // GameObject.Find only returns active objects, so this passes only if the second draw made
        // Image1 of the first row active again.
        Assert.NotNull(GameObject.Find("History1/Image/Image1"));
    }

    [Fact]
    public void StatisticsShowPlayTimeBeyondADayInHours()
    {
        EngineLoop.Reset();
        // Twelve ImageData parents each get a Text2 child, and the test reads the first one.
        for (int i = 1; i <= 12; i++) new GameObject("Text2").AddComponent<Text>().transform.SetParent(new GameObject("ImageData" + i).transform, false);
        // 25 hours, 0 minutes, 7 seconds, expected as "25:00:07" with hours running past 24.
        Util.pauseTime = new System.TimeSpan(25, 0, 7);

        new GameObject("BasisData").AddComponent<BasisData>();
        EngineLoop.RunFrame();

        Assert.Equal("25:00:07", GameObject.Find("ImageData1/Text2").GetComponent<Text>().text);
        // pauseTime is static, so it is set back to zero after the check.
        Util.pauseTime = System.TimeSpan.Zero;
    }

    [Fact]
    public void PlayDataGraphShownHasOneMarkerPerLine()
    {
        EngineLoop.Reset();
        // Child makes a named object under a parent, so paths like PlayDataGraph/GraphPanel/Graph
        // match the names the screen code looks up.
        GameObject Child(GameObject parent, string name) { var go = new GameObject(name); go.transform.SetParent(parent.transform, false); return go; }
        UiStatus.haveBallsOrBalance = 0;
        UiStatus.balanceArray = new UiStatus.BalanceArray[UiStatus.BALANCE_ARRAY_N];
        // Two balance entries, type 1 and type 2, with the entry at index 2 given type -1; the
        // test expects exactly two lines from this data.
        UiStatus.balanceArray[0] = new UiStatus.BalanceArray { type = 1, haveBalls = 500 };
        UiStatus.balanceArray[1] = new UiStatus.BalanceArray { type = 2, time = 1800, haveBalls = 900 };
        UiStatus.balanceArray[2].type = -1;
        new GameObject("BallCountText").AddComponent<Text>();
        var screen = Child(new GameObject("Screens"), "PlayDataGraph");
        var tabs = Child(Child(screen, "tabContainer"), "Tabs");
        foreach (string tab in new[] { "Tab1", "Tab2", "TabSelected1", "TabSelected2" }) Child(tabs, tab).AddComponent<Image>();
        var graph = Child(Child(screen, "GraphPanel"), "Graph").AddComponent<BendGraph>();
        var gridLine = new GameObject("GridLine").AddComponent<GraphGridLine>();
        gridLine.gameObject.AddComponent<Text>();
        graph._VerticalLineGroup = Child(graph.gameObject, "Vertical").AddComponent<VerticalLineGroup>();
        Set(graph._VerticalLineGroup, "_VerticalGridLinePrefab", gridLine);
        // The vertical group gets a float array of five zeros and the horizontal group five rising
        // int limits.
        Set(graph._VerticalLineGroup, "_MaxCountList", new float[5]);
        graph._HorizontalLineGroup = Child(graph.gameObject, "Horizontal").AddComponent<HorizontalLineGroup>();
        Set(graph._HorizontalLineGroup, "_VerticalGridLinePrefab", gridLine);
        Set(graph._HorizontalLineGroup, "_MaxCountList", new[] { 1000, 2000, 4000, 8000, 16000 });
        var point = Child(graph.gameObject, "CurrentPoint");
        point.AddComponent<Text>();
        Set(graph, "_CurrentPointImage", point.AddComponent<CurrentPoint>());
        Set(graph, "_GraphLinePrefab", new GameObject("Line").AddComponent<RawImage>());
        Set(graph, "_PointMarkerPrefab", new GameObject("Marker").AddComponent<RawImage>());
        screen.AddComponent<graphData>();

        // Three frames let graphData find its parts and draw.
        for (int i = 0; i < 3; i++) EngineLoop.RunFrame();

        // Instantiating the prefab named "Line" gives clones named "Line(Clone)", so this counts
        // only drawn lines among the graph's direct children.
        var lines = graph.transform.Cast<Transform>().Where(t => t.name == "Line(Clone)").ToList();
        Assert.Equal(2, lines.Count);
        Assert.All(lines, line => Assert.Single(line.Cast<Transform>()));
    }

    [Fact]
    public void LeavingSendsTheMergedMissionsThatThePlatformAnswersBack()
    {
        var screens = Scene(out _);
        // The mission file already holds id 3, which must still be present in the list the
        // platform returns.
        File.WriteAllText(Setting("spw-missions.json"), "[{\"id\":\"3\",\"date\":\"20250101000000\"}]");
        var saved = Part<ScreenBase>(screens, "ScreenSaveTitleMessage");
        var player = new GameObject("PlayerManager").AddComponent<PlayerManager>();
        // Play count 777 goes to the player's mission data before UiStatus.initialize runs.
        player.missionData.CheckPlayCount(777);
        UiStatus.playMode = 0;
        UiStatus.initialize();

        screens.ChangeSaveTitleMessage();
        UiStatus.MissionItem[] back = null;
        // back is read right after this call, so the test needs the callback to run inside
        // GetMissionList.
        screens.GetComponent<SPW>().GetMissionList(list => back = list, null);

        Assert.True(saved.gameObject.activeSelf);
        Assert.Contains(3, back.Select(m => m.id));
        // SendIDList is cut at its first 0, and both sides are sorted so only the set of ids is
        // compared.
        Assert.Equal(player.missionData.SendIDList().TakeWhile(id => id != 0).OrderBy(id => id), back.Select(m => m.id).OrderBy(id => id));
    }

    [Fact]
    public void EventSendEndsInTheSuccessDialogWithTheRecordedResult()
    {
        var screens = Scene(out _);
        File.WriteAllText(Setting("spw-event.json"), "{\"running\":true}");
        // An inactive EventDialog is placed under the canvas so the send has a closed event dialog
        // to find.
        var closed = new GameObject("EventDialog");
        closed.transform.SetParent(screens.transform, false);
        closed.SetActive(false);
        var success = Part<DialogBase>(screens, "DialogEventSuccess");
        SPWConsts.eventInitialize(3);
        SPWConsts.eventPrizeBall(500);
        // Prize 500 minus subtraction 200 gives the 300 expected in dedama; region 3 comes from
        // eventInitialize.
        SPWConsts.eventSubtractionBall(200);

        screens.putGameEventScore();
        for (int i = 0; i < 6; i++) EngineLoop.RunFrame();

        Assert.True(success.gameObject.activeSelf);
        // The recorded result is read back from the event file as the first entry of its "sent"
        // array.
        JsonNode sent = JsonNode.Parse(File.ReadAllText(Setting("spw-event.json")))["sent"][0];
        Assert.Equal(300, (int)sent["dedama"]);
        Assert.Equal(3, (int)sent["region"]);
    }
}
