/*
 * Plays a region-specific fish-school movie and voice each time the action button is pushed, once
 * command A097 has prepared the layer. Awake subscribes to three EventHook events and fills a
 * region-to-sound table. A097 runs Prepare, which loads the movie named after the current region
 * and sets isAllowPlayEffect. OnPushActionButton starts Play no more than once per 50 frames and
 * only while that flag is set, and Play clears the flag until its fade-out completes. The
 * deactivate event runs End, which fades the movie and stops the layer 25 frames later.
 */
namespace LayerContents0079 {
  using System.Collections;
  using System.Collections.Generic;
  using UnityEngine;

  public class LayerContents0079 : MonoBehaviour
  {
    private const string ID = "Y_KY_012";

    //------------------------------------------------//
    private LayerContents layerContents;
    public MovieController movieGyo;

    /// <summary>
    /// Replay gate: Prepare and the end of Play set it, and Play clears it while its fade runs, so
    /// a push during the fade is ignored.
    /// </summary>
    private bool isAllowPlayEffect;

    //---
    private bool isTelopShown;
    /// <summary>
    /// Starts at 0, so no push is accepted until Time.frameCount reaches 50.
    /// </summary>
    private int lastFireFrame;

    /// <summary>
    /// Play looks regions up with ContainsKey, so a region missing here plays only the common
    /// sound; Dictionary.Add throws on a duplicate key, so each region can be added once.
    /// </summary>
    Dictionary<Gotouchi, SoundId> sounds = new Dictionary<Gotouchi, SoundId>();
    //------------------------------------------------//
    void Awake ()
    {
      layerContents = GetComponent<LayerContents>();
      EventHook.instance.onAcceptCommand += AcceptCommand;
      EventHook.instance.onPushActionButton += OnPushActionButton;
      EventHook.instance.onDeactivateCommonPushButton += OnEnd;
      //
      sounds.Add(Gotouchi.北海道, SoundId.SE_マリモ魚群の声_ご当地魚群予告_ミスマ_);
      sounds.Add(Gotouchi.東北  , SoundId.SE_なまはげ魚群の声_ご当地魚群予告_ミスマ_);
      sounds.Add(Gotouchi.関東  , SoundId.SE_歌舞伎魚群の声_ご当地魚群予告_ミスマ_);
      sounds.Add(Gotouchi.近畿  , SoundId.SE_たこ焼き魚群の声_ご当地魚群予告_ミスマ_);
      sounds.Add(Gotouchi.中部  , SoundId.SE_しゃちほこ魚群の声_ご当地魚群予告_ミスマ_);
      sounds.Add(Gotouchi.中国  , SoundId.SE_桃太郎魚群の声_ご当地魚群予告_ミスマ_);
      sounds.Add(Gotouchi.四国  , SoundId.SE_阿波踊り魚群の声_ご当地魚群予告_ミスマ_);
      sounds.Add(Gotouchi.九州  , SoundId.SE_明太子魚群の声_ご当地魚群予告_ミスマ_);

    }

    void Prepare ()
    {
      layerContents.Prepare();
      isAllowPlayEffect = true;
      // The clip name is the enum member's name from ToString, so a clip with that exact name must
      // exist under ID.
      movieGyo.SetMovie(ID, DirectorManager.instance.currentGotouchi.ToString());
      movieGyo.Prepare();
    }

    void AcceptCommand (CommandManager.Command cmd)
    {
      if (cmd.command == "A097") {Prepare();}
    }

    void OnPushActionButton ()
    {
      // Throttle example: a push accepted at frame 100 sets lastFireFrame to 100, and the next
      // push is accepted only at frame 150 or later.
      if (isActiveAndEnabled &&
          DirectorManager.instance.isCommonTouchEffectActive &&
          lastFireFrame + 50 <= Time.frameCount &&
          isAllowPlayEffect)
      {
        lastFireFrame = Time.frameCount;
        // Cancels a running Play or End so two fades never overlap on movieGyo.
        StopAllCoroutines();
        StartCoroutine(Play());
      }
    }

    IEnumerator Play ()
    {
      PlayerManager.instance.missionData.CheckGotouchiGyogun(DirectorManager.instance.currentGotouchi);
      if (sounds.ContainsKey(DirectorManager.instance.currentGotouchi))
      {
        SoundManager.Play(sounds[DirectorManager.instance.currentGotouchi]);
      }
      // 魚群音
      SoundManager.Play(SoundId.SE_ご当地魚群音_共通_);
      movieGyo.Replay();
      isAllowPlayEffect = false;
      // 原作通りのふわっと感を出す
      yield return StartCoroutine(Y_UM_001.FadeOutEffect(this, movieGyo, 350, true));
      isAllowPlayEffect = true;
    }

    void OnEnd ()
    {
      // Unity cannot start a coroutine on an inactive object, so an inactive layer ignores the
      // event.
      if (!isActiveAndEnabled) {return;}
      StopAllCoroutines();
      StartCoroutine(End());
    }

    IEnumerator End ()
    {
      isTelopShown = false;
      movieGyo.FadeOut();
      // Stops the layer 25 frames after the fade begins, which gives the fade time to show.
      yield return StartCoroutine(Util.WaitForFrames(25));
      layerContents.Stop();
    }
  }
}
