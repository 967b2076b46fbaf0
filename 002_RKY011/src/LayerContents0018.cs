/*
 * Runs a scroll effect with a push-button window. AB11/AB12 record the ink clip, AB1A/AB1B record
 * the scroll clip and its sound, and AB01–AB0A record the character clip and prepare all seven
 * movies. Processing an AB0x command then plays the intro, opens a button window and either plays
 * the reveal on a push or ends without it. Pushes come from the action-button event or from a D702
 * command, and OnPushActionButton only records them while the window is open.
 */
using UnityEngine;
using System.Collections;

public class LayerContents0018 : MonoBehaviour
{
    private const string ID = "Y_JM_016";
    private LayerContents layerContents;
    private string charaTypeCmd;
    private string sumiTypeCmd;
    private string makimonoTypeCmd;
    [Header("動画レイヤー")]
    public MovieController movieMakimono;
    public MovieController movieBG;
    public MovieController movieFurimono;
    public MovieController movieChara;
    public MovieController movieSumi;
    public MovieController movieEffect;
    public MovieController movieGauge;
    /// <summary>
    /// Set only during the button window in Play. OnPushActionButton checks it before recording a
    /// push.
    /// </summary>
    private bool allowPushButton;
    private bool isButtonPushed;
    private SoundId makimonoHyoujiSE;
    /// <summary>
    /// Set by Prepare and cleared by the first matching ProcessCommand, so a movie set plays once
    /// per preparation.
    /// </summary>
    private bool isReady;

    private void Awake()
    {
        layerContents = GetComponent<LayerContents>();
        SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
        SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
        SingletonMonoBehaviour<EventHook>.instance.onPushActionButton += OnPushActionButton;
    }

    private void AcceptCommand(CommandManager.Command cmd)
    {
        switch (cmd.command)
        {
        case "D702":
            // D702 acts as a button press, with the same window check as the real button.
            OnPushActionButton();
            break;
        case "AB01":
        case "AB02":
        case "AB03":
        case "AB04":
        case "AB05":
        case "AB06":
        case "AB07":
        case "AB08":
        case "AB09":
        case "AB0A":
            charaTypeCmd = cmd.command;
            // Prepare reads sumiTypeCmd and makimonoTypeCmd as they are now, so the AB1x commands
            // must be accepted before the AB0x command.
            Prepare();
            break;
        case "AB11":
        case "AB12":
            sumiTypeCmd = cmd.command;
            break;
        case "AB1A":
            makimonoTypeCmd = cmd.command;
            makimonoHyoujiSE = SoundId.SE_通常巻物出現音_ジャパン_巻物予告_;
            break;
        case "AB1B":
            makimonoTypeCmd = cmd.command;
            makimonoHyoujiSE = SoundId.SE_豪華巻物出現音_ジャパン_巻物予告_;
            break;
        }
    }

    private void Prepare()
    {
        layerContents.Prepare();
        movieChara.SetMovie(ID, charaTypeCmd);
        movieSumi.SetMovie(ID, sumiTypeCmd);
        movieMakimono.SetMovie(ID, makimonoTypeCmd);
        movieBG.SetMovie(ID, "背景");
        movieEffect.SetMovie(ID, "エフェクト");
        movieFurimono.SetMovie(ID, "振り物");
        movieGauge.SetMovie(ID, "ゲージ");
        movieBG.Prepare();
        movieEffect.Prepare();
        movieFurimono.Prepare();
        movieChara.Prepare();
        movieSumi.Prepare();
        movieMakimono.Prepare();
        movieGauge.Prepare();
        isReady = true;
    }

    private void ProcessCommand(CommandManager.Command cmd)
    {
        switch (cmd.command)
        {
        case "AB01":
        case "AB02":
        case "AB03":
        case "AB04":
        case "AB05":
        case "AB06":
        case "AB07":
        case "AB08":
        case "AB09":
        case "AB0A":
            if (isReady)
            {
                isReady = false;
                // Stops an earlier Play and its sound sequence before starting over, so two runs
                // never overlap.
                StopAllCoroutines();
                StartCoroutine(Play());
            }
            break;
        }
    }

    private IEnumerator Play()
    {
        layerContents.Play();
        SoundManager.Play(makimonoHyoujiSE);
        allowPushButton = false;
        isButtonPushed = false;
        movieMakimono.Play();
        movieEffect.Play();
        movieGauge.Play();
        // The button is ignored for the first 25 frames while the scroll appears.
        yield return StartCoroutine(Util.WaitForFrames(25));
        allowPushButton = true;
        if (UIManager.HasRealUI)
        {
            SingletonMonoBehaviour<UIManager>.instance.simulator.setGameButtonMode(1);
        }
        int i;
        // The window lasts 225 frames, and each iteration checks for a push before waiting one
        // frame.
        for (i = 0; i < 225; i++)
        {
            if (isButtonPushed)
            {
                movieBG.Play();
                movieChara.Play();
                movieSumi.Play();
                movieGauge.Stop();
                StartCoroutine(PlayButtonPushSound());
                allowPushButton = false;
                if (UIManager.HasRealUI)
                {
                    SingletonMonoBehaviour<UIManager>.instance.simulator.setGameButtonMode(0);
                }
                for (int j = 0; j < 50; j++)
                {
                    yield return StartCoroutine(Util.WaitForFrames(1));
                }
                movieFurimono.Play();
                // Waiting 300 - i frames after the 50 makes the pushed path end at about 25 + 50 +
                // 300 = 375 frames from start, whenever the push came. A push at i = 100 waits 50
                // and then 200.
                for (int k = 0; k < 300 - i; k++)
                {
                    yield return StartCoroutine(Util.WaitForFrames(1));
                }
                OnEnd();
                yield break;
            }
            yield return StartCoroutine(Util.WaitForFrames(1));
        }
        // Without a push, the effect ends after 25 + 225 = 250 frames with no reveal.
        allowPushButton = false;
        if (UIManager.HasRealUI)
        {
            SingletonMonoBehaviour<UIManager>.instance.simulator.setGameButtonMode(0);
        }
        OnEnd();
    }

    public void OnPushActionButton()
    {
        if (allowPushButton)
        {
            isButtonPushed = true;
        }
    }

    private IEnumerator PlayButtonPushSound()
    {
        SoundManager.Play(SoundId.SE_ボタン押下_強__ジャパン_巻物予告_);
        yield return StartCoroutine(Util.WaitForFrames(60));
        SoundManager.Play(SoundId.SE_絵が浮き上がる音_ジャパン_巻物予告_);
        yield return StartCoroutine(Util.WaitForFrames(60));
        SoundManager.Play(SoundId.SE_桜が舞い散る音通常_ジャパン_巻物予告_);
    }

    private void OnEnd()
    {
        // Stops the gauge and fades the scroll, background, character and falling-object movies
        // over 25 frames.
        movieGauge.Stop();
        movieFurimono.FadeOut(25);
        movieMakimono.FadeOut(25);
        movieBG.FadeOut(25);
        movieChara.FadeOut(25);
    }
}
