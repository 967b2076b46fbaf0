/*
 * Runs a fixed-timing fake-symbol sequence for commands E241 to E244: the accept step prepares the
 * layer, and the process step plays it and starts a coroutine that steps lamps, reel visibility
 * and queued SHOW/HIDE commands frame by frame. The sequence waits for LayerContents0014 to report
 * ready, and it reads that layer's has2ndKiwa flag and the current lottery result to set its
 * length. At the end it queues the hide command, shows the reels and stops the layer.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//!     @file
//!         0103_レイヤー_ジャパン予告_フラッシュ予告_ラスト変動予告.cs
//!     @brief
//!         0103_レイヤー_ジャパン予告_フラッシュ予告_ラスト変動予告 のレイヤー制御に関するファイルです
namespace LayerContents0103
{
    /*!
     *     0103_レイヤー_ジャパン予告_フラッシュ予告_ラスト変動予告 のレイヤー制御クラス
     */
    public class LayerContents0103 : MonoBehaviour
    {
        private const string ID = "R_JM_005";

        private LayerContents layerContents;

        public MovieController movie;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();

            EventHook.instance.onAcceptCommand += AcceptCommand;
            EventHook.instance.onProcessCommand += ProcessCommand;
        }

        void AcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E241":
                case "E242":
                case "E243":
                case "E244":
                    layerContents.Prepare();
                    break;
            }
        }

        void ProcessCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E241":
                case "E242":
                case "E243":
                case "E244":
                    layerContents.Play();
                    StartCoroutine(Play());
                    break;
            }
        }

        private IEnumerator Play()
        {
            LampManager.instance.SetLampPattern(105);
            // Polls once per frame; until LayerContents0014 is ready, the sequence stays here and
            // the reels are not hidden.
            while (!LayerContents0014.LayerContents0014.instance.isReady())
            {
                yield return StartCoroutine(Util.WaitForFrames(1));
            }
            LampManager.instance.SetLampPattern(334);

            // The reels stay hidden while the fake symbols show and are shown again at the end of
            // the coroutine.
            ReelController.instance.SetReelsVisible(false);
            CommandManager.QueueCommand("SHOW_NISEZUGARA_ARANAMI", 0);
            yield return StartCoroutine(Util.WaitForFrames(50));

            DirectorManager.ActivateCommonPushButton();

            yield return StartCoroutine(Util.WaitForFrames(140));

            CommandManager.QueueCommand("SHOW_NISEZUGARA_ARANAMI_CENTER", 0);

            // From the push button on, the waits add up to 140 + 150 + 320 + 320 = 930 frames,
            // plus 320 when has2ndKiwa is set.
            yield return StartCoroutine(Util.WaitForFrames(150)); // ジャパンエラーガード
            yield return StartCoroutine(Util.WaitForFrames(320)); // にせあなみ

            LampManager.instance.SetLampPattern(106);
            yield return StartCoroutine(Util.WaitForFrames(320)); // 真図柄PRM1

            if (LayerContents0014.LayerContents0014.has2ndKiwa)
            {
                yield return StartCoroutine(Util.WaitForFrames(320));
            }

            // A winning result adds a mission count in the fourth argument and 176 frames; a
            // losing one adds 76 frames. Example: a loss without has2ndKiwa runs 50 + 930 + 76 =
            // 1056 frames after the ready wait.
            if (LotteryManager.instance.currentLotteryResult.IsAtari)
            {
                PlayerManager.instance.missionData.CheckDirectionCount(0, 0, 0, 1);

                yield return StartCoroutine(Util.WaitForFrames(176)); // 昇格演出
                LampManager.instance.SetLampPattern(149); // 16フラッシュ
            }
            else
            {
                yield return StartCoroutine(Util.WaitForFrames(76)); // 擬似高速演出分
                LampManager.instance.SetLampPattern(151); // 10Rフラッシュ
            }

            CommandManager.QueueCommand("HIDE_NISEZUGARA_ARANAMI", 0);
            ReelController.instance.SetReelsVisible(true); //念のため
            layerContents.Stop();
        }
    }
}
