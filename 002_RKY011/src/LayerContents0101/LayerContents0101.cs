/*
 * Drives the reel-side staging around a jackpot: it hides, restores and scrolls the reels as
 * rounds open and end, plays the symbol reveal for Japan chance and round openings, and reads B1
 * commands to set decorative stop positions. Everything runs from EventHook callbacks wired in
 * Awake. The coroutines work on the shared ReelController singleton, so the reels' active state,
 * visibility, symbol status and vertical offset are shared with other layers. ScrollOut turns
 * symbol sprite animations off and pushes the reels down, and the round-end handler turns the
 * animations back on and shows the reels again.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Linq;

//! @file
//!     0101_変動_演出配置_演出位置調整.cs
//! @brief
//!     0101_変動_演出配置_演出位置調整 のレイヤー制御に関するファイルです
namespace LayerContents0101
{
    /*!
     * 0101_変動_演出配置_演出位置調整 のレイヤー制御クラス
     */
    public class LayerContents0101 : MonoBehaviour
    {
        private LayerContents layerContents;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();

            EventHook.instance.onRoundJapanChance += OnRoundJapanChanceStart;
            EventHook.instance.onRoundOPStart += OnRoundOPStart;
            // When the opening ends, the whole reel object is deactivated; the round-end handler
            // below reactivates it.
            EventHook.instance.onRoundOPEnd += () => ReelController.instance.gameObject.SetActive(false);
            EventHook.instance.onRoundEDEnd += () =>
            {
                // All with a lambda that always returns true is used only as a loop: All stops at
                // the first false, so returning true makes it visit every symbol on every reel.
                // This undoes the animation switch-off done in ScrollOut.
                ReelController.instance.reels.All(r => r.symbols.All(s => {
                    s.SetSpriteAnimationsEnabled(true);
                    return true;
                }));
                ReelController.instance.gameObject.SetActive(true);
                ReelController.instance.SetReelsVisible(true);
                ReelController.instance.FadeIn();
            };

            EventHook.instance.onStartHendou += (s) =>
            {
                // Reactivates this layer's GameObject at every variation start, whatever
                // deactivated it before.
                gameObject.SetActive(true);
                ReelController.instance.SetReelsVisible(true);
            };

            EventHook.instance.onProcessCommand += ProcessDemeSettingCommand;
        }

        void ProcessDemeSettingCommand(CommandManager.Command cmd)
        {
            // Stop-position commands are ignored on any winning result, so the win's own stop
            // positions stay as they are.
            if (LotteryManager.instance.currentLotteryResult.IsAtari) { return; }

            string command = cmd.command;

            //装飾特別図柄指定
            const string デコハタ図柄指定コマンドプレフィックス = "B1";
            if (command.StartsWith(デコハタ図柄指定コマンドプレフィックス))
            {
                // The two characters after the B1 prefix are read as a hex byte. A command shorter
                // than four characters makes Substring throw, and non-hex characters make
                // Convert.ToInt32 throw a FormatException.
                var 変数16 = System.Convert.ToInt32(command.Substring(2, 2), 16);
                // Each reel takes a block of 32 values: 0 to 31 maps to 上, 32 to 63 to 中, 64 to 95
                // to 下. Values of 96 and up give a reelIdx of 3 or more, which leaves reel at 上.
                var reelIdx = 変数16 / 32; //ReelRow.上や下ではなく単なるリール横向きの位置
                var reel = ReelRow.上;
                if (reelIdx == 1) { reel = ReelRow.中; }
                if (reelIdx == 2) { reel = ReelRow.下; }
                // Blocks of 96 select the kind: 0x00 to 0x5F is kind 0, 0x60 to 0xBF is kind 1,
                // and higher values match no case and do nothing.
                var kindId = 変数16 / 96;

                switch (kindId)
                {
                    case 0: // 00 ジャパンモード時の装飾図柄指定
                        // Example: B121 gives 0x21 = 33, reelIdx 1 (中), kindId 0 and stop position
                        // 33 - 32 - 1 = 0. The first value of each block, such as B100, gives -1.
                        var reelStopPositionIdx = 変数16 - (reelIdx * 32) - 1;
                        DebugManager.Log("装飾特別図柄指定(ジャパンモード)コマンド検出。" +
                            " cmd=" + command + " reelId=" + reelIdx + "(" + reel + ")" +
                            " kindId=" + kindId + " reelStopPositionIdx=" + reelStopPositionIdx, DebugLogLevel.VERBOSE);
                        // The stop position is written only when sub-deme use is on in
                        // DebugManager; otherwise the command is only logged.
                        if (DebugManager.isUseSubDeme)
                        {
                            ReelController.instance.GetReel(reel).stopPosition = reelStopPositionIdx;
                            ReelController.instance.SetDemeResultInfo();
                        }
                        break;
                    case 1: // 01 突サム用出目指定。ログ出力のみ
                        DebugManager.Log("突サム用出目指定コマンド検出。 cmd=" + command, DebugLogLevel.INFO);
                        break;
                }
            }
        }

        void OnRoundJapanChanceStart()
        {
            // BGM is stopped before the reveal coroutine starts.
            SoundManager.Stop(SoundChannelId.BGM);
            StartCoroutine(ZugaraAtariAction());
        }

        void OnRoundOPStart()
        {
            SoundManager.Stop(SoundChannelId.BGM);
            StartCoroutine(AtariDirection16R());
        }

        IEnumerator AtariDirection16R()
        {
            // JUB results skip the symbol reveal and go straight to the 64-frame wait.
            if (!LotteryManager.instance.currentLotteryResult.IsJUB)
            {
                yield return StartCoroutine(ZugaraAtariAction());
            }
            yield return StartCoroutine(Util.WaitForFrames(64));

            // The fade-out starts as the scroll begins, and KAKUTEI_STOP is set on every symbol
            // only after ScrollOut returns.
            ReelController.instance.FadeOut();
            yield return StartCoroutine(ScrollOut());
            ReelController.instance.reels.ToList().ForEach(r => r.symbols.ToList().ForEach(s => s.ChangeStatus(ZugaraBase.eSTATUS.KAKUTEI_STOP)));
        }

        IEnumerator ZugaraAtariAction()
        {
            yield return StartCoroutine(Util.WaitForFrames(1));

            // Japan chance: every symbol on every reel goes BIKKURI, then ATARI 48 frames later,
            // with a further 64-frame lead-in unless the result is IsNormal341.
            if (LotteryManager.instance.currentLotteryResult.IsAnyJapanChance)
            {
                if (!LotteryManager.instance.currentLotteryResult.IsNormal341)
                {
                    yield return StartCoroutine(Util.WaitForFrames(64));
                }
                LampManager.instance.SetLampPattern(160);
                SoundManager.Play(SoundId.SE_突入音_共通_ジャパンチャンス_);
                ReelController.instance.reels.ToList().ForEach(r => r.symbols.ToList().ForEach(s => {
                    s.ChangeStatus(ZugaraBase.eSTATUS.BIKKURI);
                }));
                yield return StartCoroutine(Util.WaitForFrames(48));
                ReelController.instance.reels.ToList().ForEach(r => r.symbols.ToList().ForEach(s => {
                    s.ChangeStatus(ZugaraBase.eSTATUS.ATARI);
                }));
            }
            else
            {
                // Other wins change only the symbols whose numberNoUrasame equals
                // atariDemeNoUrazame, with the same 48-frame gap.
                ReelController.instance.reels.ToList().ForEach(r => r.symbols.ToList().ForEach(s =>
                {
                    if( s.numberNoUrasame == ReelController.instance.atariDemeNoUrazame)
                    {
                        s.ChangeStatus(ZugaraBase.eSTATUS.BIKKURI);
                    }
                }));
                yield return StartCoroutine(Util.WaitForFrames(48));
                ReelController.instance.reels.ToList().ForEach(r => r.symbols.ToList().ForEach(s => {
                    if (s.numberNoUrasame == ReelController.instance.atariDemeNoUrazame)
                    {
                        s.ChangeStatus(ZugaraBase.eSTATUS.ATARI);
                    }
                }));
            }
        }

        IEnumerator ScrollOut()
        {
            ReelController.instance.reels.All(r => r.symbols.All(s => {
                s.SetSpriteAnimationsEnabled(false);
                return true;
            }));
            // The scroll starts only from y == 0, so reels already moved away from 0 are not
            // scrolled again; sprite animations are still turned off.
            if (ReelController.instance.transform.localPosition.y == 0)
            {
                for (int i = 0; i < 300; i++)
                {
                    // Moves the reels 2 units down per frame: y goes 0, -2, -4 and ends at -598
                    // after 300 frames.
                    ReelController.instance.transform.localPosition = Util.SetY(ReelController.instance.transform.localPosition, -2 * i);
                    yield return StartCoroutine(Util.WaitForFrames(1));
                }
            }
        }
    }
}
