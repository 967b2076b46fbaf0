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
}
