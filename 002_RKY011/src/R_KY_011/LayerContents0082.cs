/*
 * Shows the scrolling telop and the entry cut-in. Processing E002 plays the telop 25 frames later,
 * and E001 fades it out; telopVisibleFlg stops either one from repeating. The six cut-in codes
 * load a clip named after the code and set cutinFlg, and the next variation end plays that clip
 * once through ScenarioContinue. LayerContents0067 calls CutinFadeOut in its non-marin bonus
 * scene.
 */
namespace R_KY_011 {
  using System.Collections;
  using System.Collections.Generic;
  using UnityEngine;

  public class LayerContents0082 : MonoBehaviour
  {
    private const string ID = "R_KY_011";

    //------------------------------------------------//
    private LayerContents layerContents;
    public MovieController movieCutin;
    public MovieController movieTelopScroll;

    /// <summary>
    /// Set by the cut-in codes and cleared by OnEndHendou, so each cut-in plays on one variation
    /// end only.
    /// </summary>
    private bool cutinFlg;
    private bool telopVisibleFlg;

    //------------------------------------------------//
    void Awake ()
    {
      layerContents = GetComponent<LayerContents>();
      EventHook.instance.onAcceptCommand += AcceptCommand;
      EventHook.instance.onProcessCommand += ProcessCommand;
      EventHook.instance.onEndHendou += OnEndHendou;
    }

    void AcceptCommand (CommandManager.Command cmd)
    {
      switch (cmd.command)
      {
        // スクロールテロップ表示NO1-1
        case "E002":
          // While the telop is already showing it is not reloaded, so the scroll does not restart.
          if (!telopVisibleFlg)
          {
            layerContents.Prepare();
            movieTelopScroll.SetMovie(ID, "スクロールテロップ");
            movieTelopScroll.Prepare();
          }
          break;

        // 突入カットイン
        case "F212":
        case "F213":
        case "F214":
        case "F222":
        case "F223":
        case "F224":
          layerContents.Prepare();
          movieCutin.SetMovie(ID, cmd.command);
          movieCutin.Prepare();
          cutinFlg = true;
         break;
      }
    }

    void ProcessCommand (CommandManager.Command cmd)
    {
      switch (cmd.command)
      {
        // スクロールテロップ非表示
        case "E001":
          if (isActiveAndEnabled && telopVisibleFlg)
          {
            // Cleared before the fade starts, so a second E001 during the fade is ignored.
            telopVisibleFlg = false;
            movieTelopScroll.FadeOut(25, true);
          }
          break;

        // スクロールテロップ表示NO1-1
        case "E002":
          if (isActiveAndEnabled && !telopVisibleFlg)
          {
            // Set before the 25-frame delay, so a repeated E002 during the delay does not schedule
            // a second Play.
            telopVisibleFlg = true;
            StartCoroutine(Util.DelayedAction(this, 25, () => {
              movieTelopScroll.Play();
            }));
          }
          break;
      }
    }

    void OnEndHendou ()
    {
      if (cutinFlg)
      {
        cutinFlg = false;
        layerContents.Play();
        StartCoroutine(ScenarioContinue());
      }
    }

    IEnumerator ScenarioContinue ()
    {
      yield return StartCoroutine(Util.WaitForFrames(48));
      // These delays match the 48 and 64 frames that LayerContents0067 waits before its jingle.
      if (!LotteryManager.instance.currentLotteryResult.IsNormal341)
      {
        yield return StartCoroutine(Util.WaitForFrames(64));
      }
      movieCutin.Play();
      yield return StartCoroutine(Util.WaitForFrames(325));
      // For JUB the cut-in keeps running after these waits; it is faded by CutinFadeOut, not here.
      if (LotteryManager.instance.currentLotteryResult.IsJUB)
      {
        // JUBはJC再生が 200f から始まる
        yield return StartCoroutine(Util.WaitForFrames(200));
        // ジャパンストック演出
        yield return StartCoroutine(Util.WaitForFrames(30));
        // その後演出もろもろ
        yield return StartCoroutine(Util.WaitForFrames(70));
      }
      else
      {
        movieCutin.FadeOut();
      }
    }

    public void CutinFadeOut ()
    {
      movieCutin.FadeOut(25, true);
    }
  }
}
