/*
 * Plays a background layer driven by command events. On A701 it prepares a petal movie and a red
 * background movie when the command is accepted, then plays both when the same command is
 * processed. Later commands swap the background clip to blue (A711) or, if the current lottery
 * result is IsAtari, to rainbow (A712–A715). The end-of-variation event stops the layer.
 */
using UnityEngine;
using System.Collections;
using LayerID = LayerManager.LayerID;

public class LayerContents0016 : MonoBehaviour
{
    private const string ID = "Y_JM_013";
    private LayerContents layerContents;
    public MovieController movieBGMask;
    public MovieController movieBG;
    public MovieController movieEffect;
    public MovieController movieHanabira;

    private void Awake()
    {
        layerContents = GetComponent<LayerContents>();
        SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
        SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
        SingletonMonoBehaviour<EventHook>.instance.onEndHendou += EndHendou;
    }

    private void AcceptCommand(CommandManager.Command cmd)
    {
        switch (cmd.command)
        {
        case "A701":
            layerContents.Prepare();
            // Loading and preparing here, at acceptance, means the clips are ready before
            // ProcessCommand plays them for the same command.
            movieHanabira.SetMovie(ID, "背景_花びら_後", CriManaPlayer.SetMode.Default_);
            movieHanabira.Prepare();
            movieBG.SetMovie(ID, "背景_赤", CriManaPlayer.SetMode.Default_);
            movieBG.Prepare();
            break;
        }
    }

    private void ProcessCommand(CommandManager.Command cmd)
    {
        switch (cmd.command)
        {
        case "A701":
            layerContents.Play();
            StartCoroutine(Play());
            break;
        case "A711":
            if (isActiveAndEnabled)
            {
                // Reuses movieBG: SetMovie replaces the red clip loaded on A701 and Play starts
                // the blue one in its place.
                movieBG.SetMovie(ID, "背景_青", CriManaPlayer.SetMode.Default_);
                movieBG.Play();
            }
            break;
        case "A712":
        case "A713":
        case "A714":
        case "A715":
            // Both conditions must hold; a result that is not IsAtari leaves whatever background
            // is already showing.
            if (isActiveAndEnabled && SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari)
            {
                movieBG.SetMovie(ID, "背景_虹", CriManaPlayer.SetMode.Default_);
                movieBG.Play();
            }
            break;
        }
    }

    private IEnumerator Play()
    {
        movieHanabira.Play();
        movieBG.Play();
        yield return StartCoroutine(Util.WaitForFrames(1));
    }

    private void EndHendou()
    {
        // Stops the layer only while this component is active and enabled, so an inactive layer is
        // left as it is.
        if (isActiveAndEnabled)
        {
            layerContents.Stop();
        }
    }
}
