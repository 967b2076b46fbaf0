/*
 * Plays a reach background movie for the E213 command. Accepting the command loads the movie.
 * Processing it starts a coroutine that hides the shared background and sets movie, sounds, lamp
 * pattern and reel statuses. The slow-speed event switches music, reels and lamps again. The
 * onKakuteiHendou event fades the movie out and restores the background, and
 * onAranamiFlagDisplayed stops the layer at once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace LayerContents0013
{
    
    public class LayerContents0013 : MonoBehaviour
    {
        private const string ID = "R_JM_002";

        private LayerContents layerContents;

        public MovieController movieBG;

        private void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
            // Coroutines cannot be started on an inactive object, so this handler does nothing
            // while the layer is disabled. The slow-phase handler is guarded the same way, so it
            // only reacts while this layer is active.
            SingletonMonoBehaviour<EventHook>.instance.onKakuteiHendou += () =>
            {
                if (isActiveAndEnabled) StartCoroutine(Stop());
            };
            SingletonMonoBehaviour<EventHook>.instance.onAranamiFlagDisplayed += layerContents.Stop;
            SingletonMonoBehaviour<EventHook>.instance.onSuperReachSlowSpeed += () =>
            {
                if (isActiveAndEnabled) PlaySlowPhase();
            };
            
        }

        private void AcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E213":  //E213:日本画リーチ変動開始
                    //ジャパン日本画チャンスアップ　
                    layerContents.Prepare();
                    //日本画リーチ BGD図柄群
                    movieBG.SetMovie(ID, "背景", CriManaPlayer.SetMode.ResetTime);
                    movieBG.Prepare();
                    break;
                default:
                    break;
            }
        }

        private void ProcessCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E213":  //E213:日本画リーチ変動開始
                    //ジャパン日本画チャンスアップ　
                    layerContents.Play();
                    //日本画リーチ BGD図柄群
                    StartCoroutine(Play());
                    break;
                default:
                    break;
            }
        }

        private IEnumerator Play()
        {
            DirectorManager.ActivateCommonPushButton();
            SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(135);
            // Invoking onDrawBGOff runs every subscriber, including LayerContents0008, which stops
            // the normal background layer while this reach plays.
            SingletonMonoBehaviour<EventHook>.instance.onDrawBGOff();
            movieBG.Play();
            SoundManager.Play(SoundId.SE_日本画開始音_ジャパン_日本画リーチ_);
            SoundManager.PlayReachBGM(SoundId.SE_日本画リーチ音intro_ジャパン_);
			SingletonMonoBehaviour<ReelController>.instance.ChangeStatus(ZugaraBase.eSTATUS.OKORIME);
            // The reels switch from OKORIME to SUMISHIBUKI after 108 frames.
            yield return StartCoroutine(Util.WaitForFrames(108));
			SingletonMonoBehaviour<ReelController>.instance.ChangeStatus(ZugaraBase.eSTATUS.SUMISHIBUKI);
        }

        private void PlaySlowPhase()
        {
            SoundManager.PlayReachBGM(SoundId.SE_日本画リーチ音loop_ジャパン_);
            SoundManager.Play(SoundId.SE_日本画リーチ図柄移行音_ジャパン_);
			SingletonMonoBehaviour<ReelController>.instance.ChangeStatus(ZugaraBase.eSTATUS.SUMISHIBUKI_FAST);
            SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(136);
        }

        private IEnumerator Stop()
        {
            SingletonMonoBehaviour<EventHook>.instance.onDrawBGOn();
            // The layer is stopped only after waiting the same 25 frames as the fade, so the
            // fade-out runs to its end.
            movieBG.FadeOut(25, false);

            yield return StartCoroutine(Util.WaitForFrames(25));
            layerContents.Stop();
        }
    }
}
