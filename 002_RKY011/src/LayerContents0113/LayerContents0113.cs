/*
 * Stages the promotion scroll. At each variation start with a promotion-scroll result, it queues
 * ASCS; the ASCS accept step prepares the layer and picks the effect movies, and the process step
 * runs a timed coroutine. The coroutine counts promotions for mission data and puts the reels into
 * the blank promotion state late in the variation. It then plays the movies and lamp, sets the
 * promoted symbols and forces the reel position.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//! @file
//! 0113_レイヤー_演出制御_演出位置設定_昇格演出ランプ演出.cs
//! @brief
//! 0113_レイヤー_演出制御_演出位置設定_昇格演出ランプ演出 のレイヤー制御に関するファイルです
namespace LayerContents0113
{
    /*!
     * 0113_レイヤー_演出制御_演出位置設定_昇格演出ランプ演出 のレイヤー制御クラス
     */
    public class LayerContents0113 : MonoBehaviour
    {
        private const string ID = "R_KY_014";

        private LayerContents layerContents;

        public MovieController movieGyogun;
        public MovieController movieKira1;

        /// <summary>
        /// Only incremented here, so it counts every promotion played since this component was
        /// created.
        /// </summary>
        private int shokakuCount = 0;


        void Awake()
        {
            layerContents = GetComponent<LayerContents>();

            EventHook.instance.onAcceptCommand += AcceptCommand;
            EventHook.instance.onProcessCommand += ProcessCommand;
            EventHook.instance.onStartHendou += OnHendouStart;
        }

        void AcceptCommand(CommandManager.Command cmd)
        {
            if (cmd.command == "ASCS")
            {
                layerContents.Prepare();

                // These special cases use movie "7"; otherwise the movie follows the winning
                // symbol, and with atariDeme at -1 no gyogun movie is set on this accept.
                if ((LotteryManager.instance.currentLotteryResult.Is2R && LotteryManager.instance.currentLotteryResult.IsShokakuScroll) // 〇R昇格スクロール(予告音等含む)
                    || LotteryManager.instance.currentLotteryResult.IsJUB) // 特殊発光演出
                {
                    movieGyogun.SetMovie(ID, "7", CriManaPlayer.SetMode.Prepare);
                } else
                if (ReelController.instance.atariDeme != -1)
                {
                    // Example: atariDeme 3 gives "4"; atariDeme 10 gives 11, which wraps to "1".
                    int atari_ichiban_brs = ReelController.instance.atariDeme + 1; // 赤7〜に変換。図柄インデックス0起算→ 1のオフセットをつけ、11の場合は1(=赤7)に戻す
                    if (atari_ichiban_brs == 11) { atari_ichiban_brs = 1; }
                    movieGyogun.SetMovie(ID, atari_ichiban_brs.ToString(), CriManaPlayer.SetMode.Prepare);
                }
                movieKira1.SetMovie(ID, "エフェクト", CriManaPlayer.SetMode.Prepare);
            }
        }

        void ProcessCommand(CommandManager.Command cmd)
        {
            if (cmd.command == "ASCS")
            {
                layerContents.Play();
                StartCoroutine(Play());
            }
        }

        void OnHendouStart(string cmd)
        {
            if (LotteryManager.instance.currentLotteryResult.IsShokakuScroll)
            {
                CommandManager.QueueCommand("ASCS", 0);
            }
        }

        private IEnumerator Play()
        {
            shokakuCount++;
            PlayerManager.instance.missionData.CheckDirectionCount(shokakuCount, 0, 0, 0);

            // The waits add up to lastHendouDuration - 176 + 8 + 24 + 100 = lastHendouDuration -
            // 44, so with a 600-frame variation the promoted symbols are set at frame 556.
            yield return StartCoroutine(Util.WaitForFrames(HendouManager.instance.lastHendouDuration - 176));

            yield return StartCoroutine(Util.WaitForFrames(8));
            // The reels stay in the blank promotion state for the 124 frames up to the reset
            // below.
            ReelController.instance.SetBlankShokakuState(true);
            SoundManager.Play(SoundId.SE_昇格スクロール音_ジャパン_);

            yield return StartCoroutine(Util.WaitForFrames(24)); // 昇格EF41開始タイミングで開始

            movieGyogun.Play();
            movieKira1.Play();
            LampManager.instance.SetLampPattern(78);
            yield return StartCoroutine(Util.WaitForFrames(100));
            ReelController.instance.SetBlankShokakuState(false);
            ReelController.instance.SetShokakuDeme();
            ReelController.instance.ForceSetCurrentPosition();

            yield return StartCoroutine(Util.WaitForFrames(1));
        }
    }
}
