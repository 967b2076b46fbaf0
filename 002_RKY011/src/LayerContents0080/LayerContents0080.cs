/*
 * Drives the appare fish-school sequence and the regional mini-character movie through command
 * codes and flags shared on DirectorManager. AppareProcessBind chains three flags across events:
 * onAppareTaiki sets isAppareFlag; the next onStartHendou sets isAppareStartFlag once and queues
 * E601, and when the lottery result is an appare fish school it also queues D914 and arms
 * isAppareButtonFlag. onKakuteiHendou clears all three and queues DA10, E623 and D916.
 * AcceptCommand loads movies and ProcessCommand plays them, so each code has to be accepted before
 * it is processed.
 */
namespace LayerContents0080 {
  using System.Collections;
  using System.Collections.Generic;
  using UnityEngine;

  public class LayerContents0080 : MonoBehaviour
  {
    private const string ID = "Y_KY_013";

    //------------------------------------------------//
    private LayerContents layerContents;
    public MovieController movieObi;
    public MovieController movieChanra;
    public MovieController movieGyogun;

    //------------------------------------------------//
    void Awake ()
    {
      layerContents = GetComponent<LayerContents>();
      AppareProcessBind();
      EventHook.instance.onAcceptCommand += AcceptCommand;
      EventHook.instance.onProcessCommand += ProcessCommand;
    }

    void AppareProcessBind ()
    {
      // E621 runs the appare lottery and then invokes onAppareTaiki, which sets the flag.
      EventHook.instance.onAppareTaiki += () => {
        DirectorManager.instance.isAppareFlag = true;
        SoundManager.Play(SoundId.SE_準備中だよの声_あっぱれ魚群祭り_ウリン_);
      };
      EventHook.instance.onStartHendou += (s) => {
        if (DirectorManager.instance.isAppareFlag)
        {
          // This guard makes E601 and onAppareStart fire once per appare run, even though
          // onStartHendou is raised on every spin.
          if (!DirectorManager.instance.isAppareStartFlag)
          {
            DirectorManager.instance.isAppareStartFlag = true;
            CommandManager.QueueCommand("E601");
            EventHook.instance.onAppareStart();
          }
          // This check runs on every start while isAppareFlag holds, so D914 can be queued on more
          // than one spin.
          if (LotteryManager.instance.currentLotteryResult.isAppareGyogun)
          {
            CommandManager.QueueCommand("D914");
            DirectorManager.instance.isAppareButtonFlag = true;
          }
        }
      };
      EventHook.instance.onKakuteiHendou += () => {
        // Both conditions must hold, so a confirmed variation that comes without a prior appare
        // start leaves the flags untouched.
        if (LotteryManager.instance.currentLotteryResult.isAppareGyogun && DirectorManager.instance.isAppareStartFlag)
        {
          DirectorManager.instance.isAppareFlag = false;
          DirectorManager.instance.isAppareStartFlag = false;
          DirectorManager.instance.isAppareButtonFlag = false;
          CommandManager.QueueCommand("DA10");
          CommandManager.QueueCommand("E623");
          CommandManager.QueueCommand("D916");
          EventHook.instance.onAppareEnd();
        }
      };
      EventHook.instance.onPushActionButton += () => {
        // The push sound plays only between the D914 start and the kakutei reset.
        if (DirectorManager.instance.isAppareButtonFlag)
        {
          SoundManager.Play(SoundId.SE_一発告知音_ショート_);
        }
      };
    }

    void AcceptCommand (CommandManager.Command cmd)
    {
      switch(cmd.command)
      {
        case "DA10":
          layerContents.Stop();
          break;

        // ご当地ミニキャラ
        case "DA11":
          layerContents.Prepare();
          // Only three regions have their own clip; every other region, including any added later,
          // falls back to the shared clip.
          switch (DirectorManager.instance.currentGotouchi)
          {
            case Gotouchi.四国:
              movieChanra.SetMovie(ID, "ご当地ミニキャラ_四国");
              break;
            case Gotouchi.九州:
              movieChanra.SetMovie(ID, "ご当地ミニキャラ_九州");
              break;
            case Gotouchi.近畿:
              movieChanra.SetMovie(ID, "ご当地ミニキャラ_近畿");
              break;
            default:
              movieChanra.SetMovie(ID, "ご当地ミニキャラ_その他");
              break;
          }
          movieChanra.Prepare();
          break;

        // あっぱれ魚群
        case "E621":
        case "E622":
          // E621 and E622 load the banner the same way, but only E621 runs the lottery and raises
          // onAppareTaiki, so E622 does not re-enter the appare state.
          if (cmd.command == "E621")
          {
            LotteryManager.LotteryAppareGyogun();
            EventHook.instance.onAppareTaiki();
          }
          layerContents.Prepare();
          // The clip name is the command code itself.
          movieObi.SetMovie(ID, cmd.command);
          movieObi.Prepare();
          break;

        // あっぱれ魚群
        case "E631":
          layerContents.Prepare();
          movieGyogun.SetMovie(ID, cmd.command);
          movieGyogun.Prepare();
          break;
      }
    }

    void ProcessCommand (CommandManager.Command cmd)
    {
      switch (cmd.command)
      {
        // あっぱれ魚群
        case "E621":
        case "E622":
          layerContents.Play();
          StartCoroutine(PlayTelop());
          // Only E621 chains D912 after the banner starts.
          if (cmd.command == "E621")
          {
            CommandManager.QueueCommand("D912");
          }
          break;

        // あっぱれ魚群
        case "E623":
          // E623 is queued from the kakutei handler even when this layer may be inactive, so the
          // fade runs only on an active layer.
          if (isActiveAndEnabled)
          {
            StartCoroutine(PlayTelopFadeOut());
          }
          break;

        // ご当地ミニキャラ
        case "DA11":
          layerContents.Play();
          StartCoroutine(Play());
          break;
      }
    }

    IEnumerator Play ()
    {
      movieChanra.Play();
      movieGyogun.Play();
      yield return StartCoroutine(Util.WaitForFrames(1));
    }

    IEnumerator PlayTelop ()
    {
      movieObi.Play();
      yield return StartCoroutine(Util.WaitForFrames(1));
    }

    IEnumerator PlayTelopFadeOut ()
    {
      // The same value sets the fade length and the wait, so Stop runs just as the fade ends.
      int duration = 25;
      movieObi.FadeOut(duration);
      yield return StartCoroutine(Util.WaitForFrames(duration));
      layerContents.Stop();
    }
  }
}
