/*
 * Runs the jackpot round opening and the interval movie shown between rounds. F201 enables and
 * loads four opening movies plus the interval movie; processing F201 starts Play, which queues
 * E001 and DA10, waits, starts the background, triggers both yakumono headers, then plays the
 * bonus branch or the lucky/super lucky branch by round type and next lottery status. When the
 * opening ends, the four opening objects are hidden and the interval movie is prepared again. Each
 * round end either stops the layer on the final round or plays the interval, and each round start
 * prepares the interval again five frames later.
 */
namespace LayerContents0084 {
  using System.Collections;
  using System.Collections.Generic;
  using UnityEngine;

  public class LayerContents0084 : MonoBehaviour
  {
    private const string ID = "B_KY_001";
    private const int STOP_DELAY_FRAMES = 5;

    public const int OP_WAIT_DURATION = 115;
    private const int LUCKY_DELAY = 200;
    private const int SUPER_DELAY = 80;
    private const int YAKUMONO_DELAY = 80;
    //------------------------------------------------//
    private LayerContents layerContents;
    public MovieController movieBG;
    public MovieController movieMRN;
    public MovieController movieLucky;
    public MovieController movieSuper;
    public MovieController movieBonus;

    //------------------------------------------------//
    void Awake ()
    {
      layerContents = GetComponent<LayerContents>();
      EventHook.instance.onAcceptCommand += AcceptCommand;
      EventHook.instance.onProcessCommand += ProcessCommand;
      EventHook.instance.onRoundOPEnd += OnRoundOPEnd;
      EventHook.instance.onRoundEnd += OnRoundEnd;
      EventHook.instance.onRoundStart += RoundIntervalEnd;
      // The layer is stopped directly when the ending sequence starts.
      EventHook.instance.onRoundEDStart += layerContents.Stop;
    }

    void OnRoundEnd ()
    {
      if (RoundManager.IsFinalRound)
      {
        layerContents.Stop();
      }
      else
      {
        // Voice and SE channels are cleared first so the attacker sound does not play on top of
        // leftover audio.
        SoundManager.Stop(SoundChannelId.VOICE, true);
        SoundManager.Stop(SoundChannelId.SE, true);
        SoundManager.Play(SoundId.SE_アタッカー開放音_海_);
        movieMRN.Play();
      }
    }

    void RoundIntervalEnd ()
    {
      // Despite the coroutine's name, it re-prepares the interval movie after STOP_DELAY_FRAMES
      // frames; it does not stop anything.
      StartCoroutine(DelayedStop());
    }

    IEnumerator DelayedStop ()
    {
      yield return StartCoroutine(Util.WaitForFrames(STOP_DELAY_FRAMES));
      PrepareInterval();
    }

    void PrepareInterval ()
    {
      layerContents.Prepare();
      movieMRN.Prepare();
    }

    void OnRoundOPEnd ()
    {
      // Hides the opening clips so only the interval movie stays visible for the rounds.
      movieBG.gameObject.SetActive(false);
      movieLucky.gameObject.SetActive(false);
      movieSuper.gameObject.SetActive(false);
      movieBonus.gameObject.SetActive(false);
      PrepareInterval();
      if(UIManager.HasRealUI) {
      // Without the real UI nothing happens here; otherwise any jackpotSkip value other than 1
      // turns the top lamp on.
      if (UIManager.instance.playerSettingManager.GetValue(playDataType.jackpotSkip) != 1)
      {
        ChassisManager.instance.SetTopLampActive();
      }}
    }

    void AcceptCommand (CommandManager.Command cmd)
    {
      switch(cmd.command)
      {
        case "F201":
          layerContents.Prepare();
          // Re-enables the objects hidden by the previous OnRoundOPEnd; this must happen before
          // Prepare.
          movieBG.gameObject.SetActive(true);
          movieLucky.gameObject.SetActive(true);
          movieSuper.gameObject.SetActive(true);
          movieBonus.gameObject.SetActive(true);
          movieBG.SetMovie(ID, "OP_背景");
          movieBG.Prepare();
          movieLucky.SetMovie(ID, "OP_ラッキー");
          movieLucky.Prepare();
          movieSuper.SetMovie(ID, "OP_スーパー");
          movieSuper.Prepare();
          movieBonus.SetMovie(ID, "OP_ボーナス");
          movieBonus.Prepare();
          movieMRN.SetMovie(ID, "ラウンド_インターバル");
          movieMRN.Prepare();
          break;
      }
    }

    void ProcessCommand (CommandManager.Command cmd)
    {
      switch(cmd.command)
      {
        case "F201":
          layerContents.Play();
          StartCoroutine(Play());
          break;
      }
    }

    // [OP]
    IEnumerator Play ()
    {
      CommandManager.QueueCommand("E001");
      CommandManager.QueueCommand("DA10");
      SoundManager.PlayDebug(SoundId.SE_オープニング音_共通_);
      // Timeline from the start of Play: background at frame 115, headers and top lamp at 195,
      // bonus or lucky movie at 315, voice at 395.
      yield return StartCoroutine(Util.WaitForFrames(OP_WAIT_DURATION));
      if (UIManager.IsSkipJackPot)
      {
        UIManager.instance.simulator.setMessage(Simulator.Message.skip);
      }
      LampManager.instance.SetLampPattern(79);
      movieBG.Play();
      yield return StartCoroutine(Util.WaitForFrames(80));
      // GameObject.Find matches by exact name, so both header objects must exist in the scene
      // under these names.
      GameObject.Find("YakumonoHeader-L").GetComponent<YakumonoLController>().YakumonoLReceiver();
      GameObject.Find("YakumonoHeader-R").GetComponent<YakumonoRController>().YakumonoRReceiver();
      ChassisManager.instance.SetTopLampActive();
      // Subtracting the 80 frames already waited makes the lucky or bonus movie start LUCKY_DELAY
      // frames after the background.
      yield return StartCoroutine(Util.WaitForFrames(LUCKY_DELAY - 80));
      if (RoundManager.instance.roundAtariType == RoundManager.RoundAtariType.JUB)
      {
        movieBonus.Play();
        yield return StartCoroutine(Util.WaitForFrames(SUPER_DELAY));
        SoundManager.Play(SoundId.SE_ジャパンボーナスの声_共通_JUB_マリン_);
      }
      else
      {
        movieLucky.Play();
        yield return StartCoroutine(Util.WaitForFrames(SUPER_DELAY));
        // Super lucky plays only when the next status is 確変 and the result is not flagged
        // isRoundEDShokaku; every other case gets the plain lucky voice.
        if (RoundManager.instance.nextLotteryStatus == LotteryStatus.確変 &&
            !LotteryManager.instance.currentLotteryResult.isRoundEDShokaku)
        {
          movieSuper.Play();
          SoundManager.Play(SoundId.SE_スーパーラッキーの声_オープニング_特定_マリン_);
        }
        else
        {
          SoundManager.Play(SoundId.SE_ラッキーの声_オープニング_非特定_マリン_);
        }
      }
    }
  }
}
