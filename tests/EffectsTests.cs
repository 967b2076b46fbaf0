using System;
using System.IO;
using UnityEngine;
using Xunit;

// The play's effects: the display layers, a direction from the command tables and a layer's movie.
public class EffectsTests
{
    [Fact]
    public void ASpinsConvertedCommandPlaysItsLayersMovieFromItsStartFrameToTheEnd()
    {
        EngineLoop.Reset();
        EngineLoop.Seed(11);
        EngineLoop.DataRoot = Path.Combine(Path.GetTempPath(), "rky011-effects-" + Guid.NewGuid());
        StartGame.Build();
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            while (!UiStatus.isSimulatorInitialized) StartGame.Run(1, new string[0]);
            Assert.Equal(60, DisplayLayerManager.list.Count);
            // The normal state's spins bring DA01, which the direction table turns into DA01 and the SE notice A001.
            int startFrame = -1, processedAt = -1;
            EventHook.instance.onProcessCommand += c => { if (c.command == "A001") { startFrame = c.delayFrames; processedAt = HendouManager.instance.tougaiHendouCurrentFrame; } };
            MovieController movie = DisplayLayerManager.list[171].GetComponent<LayerContents0171.LayerContents0171>().movie;
            string ended = null;
            for (int i = 0; i < 3000 && ended == null; i++)
            {
                StartGame.Run(1, new string[0]);
                if (processedAt >= 0 && movie.CurrentMoviePlayer != null && movie.CurrentMoviePlayer.status == CriManaPlayer.Status.PlayEnd) ended = movie.CurrentMoviePlayer.moviePath;
            }
            Assert.Equal(300, startFrame);
            Assert.Equal(startFrame, processedAt);
            Assert.EndsWith("/Y_JM_003/AE_Y_JM_003_00_eff_blu.usm", ended);
            Assert.DoesNotContain("Exception:", log.ToString());
        }
        finally
        {
            Console.SetOut(console);
        }
    }

    static void Frames(int n) { for (int i = 0; i < n; i++) EngineLoop.RunFrame(); }

    // Brings the game up with no ball launched, so that only what drive does moves the layers, and returns the log.
    static string Quietly(Action drive)
    {
        EngineLoop.Reset();
        EngineLoop.Seed(11);
        EngineLoop.DataRoot = Path.Combine(Path.GetTempPath(), "rky011-effects-" + Guid.NewGuid());
        StartGame.Build();
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            while (!UiStatus.isSimulatorInitialized) EngineLoop.RunFrame();
            Frames(30);
            drive();
        }
        finally
        {
            Console.SetOut(console);
        }
        return log.ToString();
    }

    // Each step's command is queued and given 40 frames; the layer's movie then plays the file.
    [Theory]
    [InlineData(172, "movieFRAME", "R_KY_099/ST_bc_gauge_00", "E171")]
    [InlineData(65, "movie", "Y_JM_013/SC_Y_JM_013_00_tlp_SPskrnb_pur", "A701", "A711")]
    [InlineData(11, "movieTelop", "Y_JM_006/AE_Y_JM_006_00_obj_tlp02_00001", "E901", "E812")]
    [InlineData(56, "movieMAIN", "R_JM_003/SC_R_JM_003_00_obj_bonsai01_in_", "E212")]
    public void ALayersCommandsPlayItsMovie(int layer, string child, string file, params string[] steps)
    {
        CriManaPlayer player = null;
        string log = Quietly(() =>
        {
            MovieController movie = DisplayLayerManager.list[layer].transform.Find(child).GetComponent<MovieController>();
            foreach (string step in steps)
            {
                CommandManager.QueueCommand(step);
                Frames(40);
            }
            player = movie.CurrentMoviePlayer;
        });
        Assert.Equal(CriManaPlayer.Status.Playing, player.status);
        Assert.Contains("/" + file, player.moviePath);
        Assert.DoesNotContain("Exception:", log);
    }

    // The fan opens at the SP branch; the first press in the button window opens the back fan.
    [Fact]
    public void TheFirstPressInTheFanWindowPlaysTheBackFansOpeningMovie()
    {
        CriManaPlayer player = null;
        string log = Quietly(() =>
        {
            CommandManager.QueueCommand("A421");
            CommandManager.QueueCommand("A411");
            CommandManager.QueueCommand("A402");
            Frames(40);
            UIManager.instance.OnPushActionButton();
            Frames(2);
            player = DisplayLayerManager.list[66].GetComponent<LayerContents0066.LayerContents0066>().movieUraOugi2.CurrentMoviePlayer;
        });
        Assert.Equal(CriManaPlayer.Status.Playing, player.status);
        Assert.Contains("/Y_JM_005/SC_Y_JM_005_00_obj_ougi01_open_01_01", player.moviePath);
        Assert.DoesNotContain("Exception:", log);
    }

    [Fact]
    public void AnE621IsAcceptedOnce()
    {
        int accepted = 0;
        Quietly(() =>
        {
            LotteryResult hit = LotteryManager.GetLotteryData(HoryudamaTokuzuType.特図1);
            hit.tourakuGroup = LotteryResultTourakuGroup.特定大当り16R;
            HoryudamaManager.instance.horyudamaDataList.Enqueue(new HoryudamaData { lotteryResult = hit });
            // Breaks an endless accept loop, which would never leave the frame.
            EventHook.instance.onAcceptCommand += c => { if (c.command == "E621" && ++accepted > 10) throw new InvalidOperationException("E621 accepted over and over"); };
            CommandManager.QueueCommand("E621");
            Frames(2);
        });
        Assert.Equal(1, accepted);
    }

    [Fact]
    public void ConsumingTheOnlyPendingBallMovesItsSymbolToTheActiveIcon()
    {
        HoryuZugara.eZUGARA? active = null;
        Quietly(() =>
        {
            HoryudamaManager.AddHoryudama(HoryudamaTokuzuType.特図1);
            Frames(60);
            // Held while the first ball spins: slot 0, then red.
            HoryudamaManager.AddHoryudama(HoryudamaTokuzuType.特図1);
            Frames(40);
            CommandManager.QueueCommand("D155");
            EventHook.instance.onConsumeHoryudama += () => active = LayerContents0168.LayerContents0168.instance.tougaiZugara.GetZugara();
            for (int i = 0; i < 2000 && active == null; i++) Frames(1);
        });
        Assert.Equal(HoryuZugara.eZUGARA.赤, active);
    }
}
