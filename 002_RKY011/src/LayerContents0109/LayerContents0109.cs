/*
 * Shows an entrance telop after A097 and an exit telop when the common push button is deactivated.
 * The accept step picks both movies from the current Gotouchi plus a 登場 or 退場 suffix. Pressing the
 * action button while this layer is active and the common touch effect is on plays the entrance
 * once. The deactivation event stops it, plays the exit and stops the layer 25 frames later.
 * isTelopShown limits the entrance to one play per cycle.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//!     @file
//!         0109_レイヤー_ジャパン予告_絆.cs
//!     @brief
//!         0109_レイヤー_ジャパン予告_絆 のレイヤー制御に関するファイルです
namespace LayerContents0109
{
    /*!
     *     0109_レイヤー_ジャパン予告_絆 のレイヤー制御クラス
     */
    public class LayerContents0109 : MonoBehaviour
    {
        private const string ID = "Y_KY_012";

        private LayerContents layerContents;

        public MovieController movieTelopToujo;
        public MovieController movieTelopTaijo;

        private bool isTelopShown = false;

        private Dictionary<Gotouchi, SoundId> sounds = new Dictionary<Gotouchi, SoundId>();

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();

            EventHook.instance.onAcceptCommand += AcceptCommand;
            EventHook.instance.onPushActionButton += OnPushActionButton;
            EventHook.instance.onDeactivateCommonPushButton += OnEnd;
        }

        private void Prepare()
        {
            layerContents.Prepare();
            movieTelopToujo.SetMovie(ID, DirectorManager.instance.currentGotouchi.ToString() + "_登場", CriManaPlayer.SetMode.Prepare);
            movieTelopTaijo.SetMovie(ID, DirectorManager.instance.currentGotouchi.ToString() + "_退場", CriManaPlayer.SetMode.Prepare);
            movieTelopToujo.Prepare();
            movieTelopTaijo.Prepare();
        }

        void AcceptCommand(CommandManager.Command cmd)
        {
            if (cmd.command == "A097")
            {
                Prepare();
            }
        }

        private void OnPushActionButton()
        {
            // Button presses are ignored unless this component is active and enabled and the
            // common touch effect is active.
            if (isActiveAndEnabled && DirectorManager.instance.isCommonTouchEffectActive)
            {
                Play();
            }
        }

        private void Play()
        {
            if (!isTelopShown)
            {
                movieTelopToujo.Play();
                isTelopShown = true;
            }
        }

        private void OnEnd()
        {
            if (!isActiveAndEnabled) { return; }

            // Stopping all coroutines first means a repeated deactivation restarts the 25-frame
            // wait rather than running two End coroutines.
            StopAllCoroutines();
            StartCoroutine(End());
        }

        private IEnumerator End()
        {
            // Cleared before the movies change, so the next press can play the entrance again.
            isTelopShown = false;

            movieTelopToujo.Stop();
            // The exit movie plays even when the entrance was never played.
            movieTelopTaijo.Play();

            yield return StartCoroutine(Util.WaitForFrames(25));
            layerContents.Stop();
        }
    }
}
