/*
 * Plays a background-change effect for commands A061–A068, each of which loads a main movie named
 * after the command. A dictionary maps each command to the sound it records, and its keys also
 * filter which commands both handlers react to. Play records a season check for A061–A064, plays
 * the recorded sound and the movies, and hides the reels. It then uses a white filter to flash in
 * and back out around the main movie before showing the reels again.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using LayerID = LayerManager.LayerID;

public class LayerContents0019 : MonoBehaviour
{
    private const string ID = "Y_JM_022";
    private LayerContents layerContents;
    [Header("動画レイヤー")]
    public MovieController movieMain;
    public MovieController movieChara;
    public MovieController movieEffect;
    public Image blackFilter;
    public Image whiteFilter;
    private SoundId? soundId = null;
    private int fadeFrames = 25;

    /// <summary>
    /// Filled once in Awake. Its keys decide which commands AcceptCommand and ProcessCommand react
    /// to, and each action stores that command's sound in soundId.
    /// </summary>
    private Dictionary<string, System.Action> commandActions = new Dictionary<string, System.Action>();

    private void Awake()
    {
        layerContents = GetComponent<LayerContents>();
        SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
        SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;

        commandActions.Add("A061", () => soundId = SoundId.SE_春音_ジャパン_風流背景予告_);
        commandActions.Add("A062", () => soundId = SoundId.SE_夏音_ジャパン_風流背景予告_);
        commandActions.Add("A063", () => soundId = SoundId.SE_秋音_ジャパン_風流背景予告_);
        commandActions.Add("A064", () => soundId = SoundId.SE_冬音_ジャパン_風流背景予告_);
        commandActions.Add("A065", () => soundId = SoundId.SE_ミスマリン音_ジャパン_風流背景予告_);
        commandActions.Add("A066", () => soundId = SoundId.SE_ミスマリン音_ジャパン_風流背景予告_);
        commandActions.Add("A067", () => soundId = SoundId.SE_ミスマリン音_ジャパン_風流背景予告_);
        commandActions.Add("A068", () => soundId = SoundId.SE_バーサライター_風流);
    }

    private void AcceptCommand(CommandManager.Command cmd)
    {
        if (commandActions.ContainsKey(cmd.command))
        {
            layerContents.Prepare();
            // Stores the sound for this command. Play reads it later, so the accept step has to
            // run before the process step.
            commandActions[cmd.command]();
            movieMain.SetMovie(ID, cmd.command);
            movieMain.Prepare();
            movieChara.SetMovie(ID, "ハート");
            movieChara.Prepare();
            movieEffect.SetMovie(ID, "エフェクト");
            movieEffect.Prepare();
        }
    }

    private void ProcessCommand(CommandManager.Command cmd)
    {
        if (commandActions.ContainsKey(cmd.command))
        {
            StartCoroutine(Play());
        }
    }

    private IEnumerator Play()
    {
        // Only the four season sounds (A061–A064) record a season check. The other commands skip
        // it.
        switch (soundId)
        {
            case SoundId.SE_春音_ジャパン_風流背景予告_:
                SingletonMonoBehaviour<PlayerManager>.instance.missionData.CheckFuryuDirection(DirectionSeason.春);
                break;
            case SoundId.SE_夏音_ジャパン_風流背景予告_:
                SingletonMonoBehaviour<PlayerManager>.instance.missionData.CheckFuryuDirection(DirectionSeason.夏);
                break;
            case SoundId.SE_秋音_ジャパン_風流背景予告_:
                SingletonMonoBehaviour<PlayerManager>.instance.missionData.CheckFuryuDirection(DirectionSeason.秋);
                break;
            case SoundId.SE_冬音_ジャパン_風流背景予告_:
                SingletonMonoBehaviour<PlayerManager>.instance.missionData.CheckFuryuDirection(DirectionSeason.冬);
                break;
        }
        
        layerContents.Play();

        // The master volume is set to zero and restored at the end only when isVersaRunning is
        // false, so both steps are skipped together.
        if (!LayerContents0188.LayerContents0188.isVersaRunning)
        {
            SoundManager.SetMasterVolume(0.0f);
            SoundManager.PlayDebug(soundId.Value);
        }

        // Only A068 plays the heart and effect movies on top of the main movie.
        if (soundId == SoundId.SE_バーサライター_風流 && soundId.HasValue)
        {
            movieChara.Play();
            movieEffect.Play();
        }

        // Cleared here, so a later Play without a new accept would find no sound.
        soundId = null;
        movieMain.Play();
        whiteFilter.color = new Color(1f, 1f, 1f, 1f);
        movieMain.FadeOut(fadeFrames, true);

        SingletonMonoBehaviour<ReelController>.instance.SetReelsVisible(false);

        yield return StartCoroutine(Util.WaitForFrames(3));

        whiteFilter.enabled = true;
        for (int i = 0; i < fadeFrames; i++)
        {
            // The alpha falls 1 − (i+1)/25, reaching 0.96 on the first frame and 0 on the 25th.
            whiteFilter.color = new Color(1f, 1f, 1f, 1f - 1f / fadeFrames * (i + 1));
            yield return StartCoroutine(Util.WaitForFrames(1));
        }
        whiteFilter.enabled = false;

        // The main movie stops 3 + 25 + 87 = 115 frames after it starts, behind a fully white
        // filter.
        yield return StartCoroutine(Util.WaitForFrames(87));
        whiteFilter.color = new Color(1f, 1f, 1f, 1f);
        whiteFilter.enabled = true;
        movieMain.Stop();

        SingletonMonoBehaviour<ReelController>.instance.SetReelsVisible(true);
        yield return StartCoroutine(Util.WaitForFrames(15));
        for (int i = 0; i < 28; i++)
        {
            // The second fade clears the white over 28 frames after the reels show again, reaching
            // alpha 0 on the last frame.
            whiteFilter.color = new Color(1f, 1f, 1f, 1f - 1f / 28 * (i + 1));
            yield return StartCoroutine(Util.WaitForFrames(1));
        }
        whiteFilter.enabled = false;

        if (!LayerContents0188.LayerContents0188.isVersaRunning)
        {
            SoundManager.SetMasterVolume(1.0f);
        }
    }
}
