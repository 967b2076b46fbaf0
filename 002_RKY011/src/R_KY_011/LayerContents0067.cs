/*
 * Stages the chance and bonus entry scene after particular wins. While the effect lottery queues
 * commands, each queued code starting with C makes this layer queue an F21x code for 2R results
 * and an F22x code for JUB results, chosen by lottery status. Accepting an F code records a
 * Pattern, then either prepares the character movie (F211, F221) or prepares an empty layer for
 * the cut-in codes that LayerContents0082 draws. At variation end, PlayOnEndHendou plays the entry
 * sounds and starts one scenario coroutine chosen by pattern. Each scenario decides by isMarin
 * whether the reels fade, and ends by stopping the movie and the layer.
 */
using Pattern = R_KY_011.R_KY_011.Pattern;
namespace R_KY_011 {
  using System.Collections;
  using System.Collections.Generic;
  using UnityEngine;

  public class LayerContents0067 : MonoBehaviour
  {
    private const string ID = "R_KY_011";

    //------------------------------------------------//
    private const int FADE_FRAMES = 300;

    //------------------------------------------------//
    private LayerContents layerContents;
    public MovieController movieCHR;

    /// <summary>
    /// SetPattern writes this when an F code is accepted, and PlayOnEndHendou reads it; it keeps
    /// the last value until another F code arrives.
    /// </summary>
    private Pattern pattern;

    /// <summary>
    /// Flips on every 突確 result, so the two codes alternate: starting from false, the first gives
    /// F214 and the next F213 (likewise F224 and F223).
    /// </summary>
    private bool isYukata;
    /// <summary>
    /// True for F211 and F221, which use the character movie, and false for the cut-in codes. It
    /// selects the voices and decides whether the reels fade out.
    /// </summary>
    private bool isMarin;

    //------------------------------------------------//
    void Awake ()
    {
      layerContents = GetComponent<LayerContents>();
      EventHook.instance.onQueuedCommand += CauseJCCommandFromHendouCommand; // 演出抽選フェーズでしか動かないのでおｋ
      EventHook.instance.onAcceptCommand += AcceptCommand;
      EventHook.instance.onEndHendou += OnEndHendou;
    }

    void CauseJCCommandFromHendouCommand (CommandManager.Command cmd)
    {
      var c = cmd.command;
      // Only codes beginning with C trigger queuing; all others are ignored.
      if (!c.StartsWith("C")) {return;}
      // The 2R and JUB checks are independent, so each can queue its own code from the same C
      // command.
      if (LotteryManager.instance.currentLotteryResult.Is2R)
      {
        switch(LotteryManager.instance.lotteryStatus)
        {
          case LotteryStatus.確変:
            CommandManager.QueueCommand("F212");
            break;
          case LotteryStatus.突確:
            CommandManager.QueueCommand(isYukata ? "F213" : "F214");
            isYukata = !isYukata;
            break;
          default:
            CommandManager.QueueCommand("F211");
            break;
        }
      }
      if (LotteryManager.instance.currentLotteryResult.IsJUB)
      {
        switch(LotteryManager.instance.lotteryStatus)
        {
          case LotteryStatus.確変:
            CommandManager.QueueCommand("F222");
            break;
          case LotteryStatus.突確:
            CommandManager.QueueCommand(isYukata ? "F223" : "F224");
            isYukata = !isYukata;
            break;
          default:
            CommandManager.QueueCommand("F221");
            break;
        }
      }
    }

    void AcceptCommand (CommandManager.Command cmd)
    {
      // Every accepted command goes through both methods; codes not listed in their switches
      // change nothing.
      SetPattern(cmd.command);
      PrepareCHR(cmd.command);
    }

    void PrepareCHR (string cmd)
    {
      switch (cmd)
      {
        case "F211":
        case "F221":
          // Reset here because ScenarioBonus may have left isLoop true from an earlier bonus.
          movieCHR.isLoop = false;
          layerContents.Prepare();
          if (LotteryManager.instance.currentLotteryResult.IsNormal341)
          {
            movieCHR.SetMovie(ID, "チャンス_マリン");
          }
          else
          {
            movieCHR.SetMovie(ID, "バーサ経由");
          }
          movieCHR.Prepare();
          // Non-341 results play when PlayVersaPattern sees the delay reach 150; 341 results wait
          // and play in PlayOnEndHendou instead.
          if (!LotteryManager.instance.currentLotteryResult.IsNormal341)
          {
            StartCoroutine(PlayVersaPattern());
          }
          isMarin = true;
          break;

        case "F212":
        case "F213":
        case "F214":
        case "F222":
        case "F223":
        case "F224":
          layerContents.Prepare();
          isMarin = false;
          break;
      }
    }

    void SetPattern (string cmd)
    {
      switch (cmd)
      {
        case "F211":
        case "F212":
          pattern = Pattern.チャンス突入;
          break;

        case "F213":
        case "F214":
          pattern = Pattern.チャンス継続;
          break;

        case "F221":
        case "F222":
          pattern = Pattern.突入からボーナス;
          break;

        case "F223":
        case "F224":
          pattern = Pattern.継続からボーナス;
          break;
      }
    }

    IEnumerator PlayVersaPattern ()
    {
      while (isActiveAndEnabled)
      {
        // The check is for exact equality and is polled once per frame, so the hendouDelay value
        // must pass through exactly 150.
        if (HendouManager.instance.hendouDelay == 150)
        {
          break;
        }
        yield return StartCoroutine(Util.WaitForFrames(1));
      }
      // The loop also ends when the layer is disabled, and in that case nothing is played.
      if (!isActiveAndEnabled) {yield break;}
      layerContents.Play();
      movieCHR.Play();
    }

    void OnEndHendou ()
    {
      if (isActiveAndEnabled)
      {
        StartCoroutine(PlayOnEndHendou());
      }
    }

    IEnumerator PlayOnEndHendou ()
    {
      EventHook.instance.onRoundJapanChance.Invoke();
      SoundManager.Stop(SoundChannelId.BGM, true);
      // Waits 48 frames, plus 64 more for non-341 results. LayerContents0082.ScenarioContinue uses
      // the same delays before its cut-in, so the jingle and the cut-in stay aligned.
      yield return StartCoroutine(Util.WaitForFrames(48));
      if (LotteryManager.instance.currentLotteryResult.IsNormal341)
      {
        layerContents.Play();
        movieCHR.Play();
      }
      else
      {
        SoundManager.PlayDebug(SoundId.SE_停止音_ジャパン_);
        yield return StartCoroutine(Util.WaitForFrames(64));
      }
      SoundManager.Play(SoundId.SE_突入ジングル_共通_突確_);
      switch (pattern)
      {
        case Pattern.チャンス突入:
          SoundManager.Play(
            isMarin ? SoundId.SE_マリン_チャンス_突入の声_ネオ_レギュラー_突確_マリン_ :
                      SoundId.SE_ミスマリン_チャンス_突入の声_ネオ_レギュラー_非突確_ミスマリン_
            );
          StartCoroutine(ScenarioChance());
          break;


        case Pattern.チャンス継続:
          SoundManager.Play(SoundId.SE_ジャパンチャンス_継続_の声_オープニング_突確_ミスマリン_);
          StartCoroutine(ScenarioContinue());
          break;

        case Pattern.突入からボーナス:
          SoundManager.Play(
            isMarin ? SoundId.SE_マリン_チャンス_突入の声_ネオ_レギュラー_突確_マリン_ :
                      SoundId.SE_ミスマリン_チャンス_突入の声_ネオ_レギュラー_非突確_ミスマリン_
            );
          StartCoroutine(ScenarioBonus());
          break;

        case Pattern.継続からボーナス:
          SoundManager.Play(SoundId.SE_ジャパンチャンス_継続_の声_オープニング_突確_ミスマリン_);
          StartCoroutine(ScenarioBonus());
          break;
      }
    }

    IEnumerator ScenarioChance ()
    {
      PlayerManager.instance.missionData.CheckAtariCount(0, 1, 0);
      if (!isMarin)
      {
        ReelController.instance.FadeOut();
      }
      // Reels fade back in after 275 frames, and the layer stops FADE_FRAMES later, 575 frames
      // after the scenario starts.
      yield return StartCoroutine(Util.WaitForFrames(300 - 25));
      ReelController.instance.FadeIn();
      yield return StartCoroutine(Util.WaitForFrames(FADE_FRAMES));
      movieCHR.Stop();
      layerContents.Stop();
    }

    IEnumerator ScenarioContinue ()
    {
      // The continue patterns come only from F213, F214, F223 or F224, where isMarin is false, so
      // the reels always fade out here.
      ReelController.instance.FadeOut();
      yield return StartCoroutine(Util.WaitForFrames(300 - 25));
      ReelController.instance.FadeIn();
      yield return StartCoroutine(Util.WaitForFrames(FADE_FRAMES));
      movieCHR.FadeOut(25, false);
      layerContents.Stop();
    }

    IEnumerator ScenarioBonus ()
    {
      PlayerManager.instance.missionData.CheckAtariCount(0, 0, 1);
      if (!isMarin)
      {
        ReelController.instance.FadeOut();
      }
      // The non-marin path stops the movie at frame 200 and the marin path at 215; both switch to
      // the bonus clip at 230.
      yield return StartCoroutine(Util.WaitForFrames(200));
      if (!isMarin) {movieCHR.Stop();}
      yield return StartCoroutine(Util.WaitForFrames(15));
      if (isMarin) {movieCHR.Stop();}
      yield return StartCoroutine(Util.WaitForFrames(15));
      ReelController.instance.FadeIn();
      if (isMarin) {movieCHR.isLoop = true;}
      movieCHR.SetMovie(ID, "ボーナス");
      movieCHR.Play();
      // ボーナス突入
      yield return StartCoroutine(Util.WaitForFrames(50));
      if (isMarin)
      {
        SoundManager.Play(SoundId.SE_やったねー_おめでとう_の声_共通_JUB_マリン_);
      }
      else
      {
        SoundManager.Play(SoundId.SE_よっ__日本一_の声_オープニング_JUB_ミスマリン_);
        // On the non-marin path, the cut-in drawn by LayerContents0082 is faded out 120 frames
        // after the bonus voice.
        StartCoroutine(DelayFadeOut());
      }
      // The layer is held for R_KY_011.GetLastDuration() plus 220 frames before the movie and
      // layer stop.
      yield return StartCoroutine(Util.WaitForFrames(R_KY_011.GetLastDuration() + 200 + 20));
      movieCHR.Stop();
      layerContents.Stop();
    }

    IEnumerator DelayFadeOut ()
    {
      yield return StartCoroutine(Util.WaitForFrames(120));
      // The instance is found by its clone name, so this relies on exactly that object name being
      // present in the scene.
      GameObject.Find("LayerContents0082(Clone)").GetComponent<LayerContents0082>().CutinFadeOut();
    }
  }
}
