/*
 * Handles the EB11 to EB1B notice commands for a consecutive-reach stop sound and a bound-stop
 * effect on the reels. Accepted commands found in the actions table prepare the layer and run
 * their action; EB1A arms the bound stop, and EB1B prepares a season-specific movie. Processing
 * EB1B marks the variation as a consecutive reach and starts a coroutine that waits until 20
 * frames before the last variation length ends, then plays a stop sound chosen by the reach count
 * and shows the movie for 50 frames. When an armed bound stop meets the next reel stop, the
 * symbols squash and sway for 17 frames and the normal stop sound is switched back on.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;

//! @file
//! 0110_演出制御_演出位置設定_脈打ち演出.cs
//! @brief
//! 0110_演出制御_演出位置設定_脈打ち演出 のレイヤー制御に関するファイルです
namespace LayerContents0110
{
    /*!
     * 0110_演出制御_演出位置設定_脈打ち演出 のレイヤー制御クラス
     */
    public class LayerContents0110 : MonoBehaviour
    {
        private const string ID = "Y_KY_008";

        private LayerContents layerContents;

        public MovieController movie;

        /// <summary>
        /// Maps each accepted command to its action; the keys also decide which commands this layer
        /// reacts to at all. Dictionary.Add throws on a duplicate key.
        /// </summary>
        private Dictionary<string, Action> actions = new Dictionary<string, Action>();

        /// <summary>
        /// Set when EB1B is processed and read at the next variation start to decide whether the
        /// reach count grows or resets.
        /// </summary>
        private bool renzokuReachFlag = false;

        /// <summary>
        /// Frames Play waits before starting, recalculated at each variation start.
        /// </summary>
        private int delay = 0;
        /// <summary>
        /// Armed by EB1A and cleared when BoundStop begins, so one EB1A gives at most one bound
        /// stop.
        /// </summary>
        private bool readyBoundStop = false;

        private int renzokuReachCount = 0;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();

            EventHook.instance.onAcceptCommand += AcceptCommand;
            EventHook.instance.onStartHendou += OnHendouStart;
            EventHook.instance.onProcessCommand += ProcessCommand;
            EventHook.instance.onStopReel += OnStopReel;

            EventHook.instance.onTujouSlowSpeed += () =>
            {
                if (readyBoundStop && LotteryManager.instance.currentLotteryResult.IsTujouHendou)
                {
                    // The int overload of Random.Range excludes its upper bound, so the chance
                    // symbol is one of 1 to 9.
                    ReelController.instance.SetChanceDeme(UnityEngine.Random.Range(1, 10));
                }
            };

            actions.Add("EB11", () => {
                /* JAPANリーチ専用停止音があるのでこちらは無効化 */
            });
            actions.Add("EB12", () => {
                /* JAPANリーチ専用停止音があるのでこちらは無効化 */
            });
            actions.Add("EB13", () => {
                /* JAPANリーチ専用停止音があるのでこちらは無効化 */
            });
            actions.Add("EB14", () => {
                /* JAPANリーチ専用停止音があるのでこちらは無効化 */
            });
            actions.Add("EB15", () => {
                /* JAPANリーチ専用停止音があるのでこちらは無効化 */
            });
            actions.Add("EB16", () => {
                /* JAPANリーチ専用停止音があるのでこちらは無効化 */
            });
            actions.Add("EB17", () => {
                /* JAPANリーチ専用停止音があるのでこちらは無効化 */
            });
            actions.Add("EB18", () => {
                /* JAPANリーチ専用停止音があるのでこちらは無効化 */
            });
            actions.Add("EB19", () => {
                /* JAPANリーチ専用停止音があるのでこちらは無効化 */
            });
            actions.Add("EB1A", () => {
                readyBoundStop = true;
                SoundManager.noStopReelSound = true; //ちょくちょくEB1Aがくるので、特別停止音が鳴らないように止める
            });
            actions.Add("EB1B", () => { // ジャパン連続リーチ予告
                /* JAPANリーチ専用停止音があるのでこちらは無効化 */
            });
        }

        void AcceptCommand(CommandManager.Command cmd)
        {
            if (actions.ContainsKey(cmd.command))
            {
                layerContents.Prepare();
                actions[cmd.command]();

                // Only EB1B gets a movie; the other commands only prepare the layer and run their
                // action.
                if (cmd.command == "EB1B")
                {
                    // 予告上書きパターン「<令和季節名>」
                    movie.SetMovie(ID, cmd.command + "_" + DirectorManager.instance.currentDirectionSeason, CriManaPlayer.SetMode.Prepare);
                    movie.Prepare();
                }
            }
        }

        void ProcessCommand(CommandManager.Command cmd)
        {
            if (actions.ContainsKey(cmd.command) && cmd.command == "EB1B")
            {
                // The flag is read by the next OnHendouStart, which turns it into the count Play
                // uses.
                renzokuReachFlag = true;
                StartCoroutine(Play());
            }
        }

        void OnHendouStart(string cmd)
        {
            // Each variation start that follows an EB1B adds one to the count; any other start
            // resets it to 0.
            if (renzokuReachFlag)
            {
                renzokuReachFlag = false;
                renzokuReachCount++;
            }
            else
            {
                renzokuReachCount = 0;
            }
            // Example: a 300-frame last variation gives a 280-frame delay, 20 frames before that
            // length ends.
            delay = HendouManager.instance.lastHendouDuration - 20;
        }

        private IEnumerator Play()
        {
            yield return StartCoroutine(Util.WaitForFrames(delay));

            layerContents.Play();
            // Counts of 3 and above all use the fourth sound.
            switch (renzokuReachCount)
            {
                case 0:
                    SoundManager.Play(SoundId.SE_リーチ連続用停止音A_1回目);
                    break;
                case 1:
                    SoundManager.Play(SoundId.SE_リーチ連続用停止音A_2回目);
                    break;
                case 2:
                    SoundManager.Play(SoundId.SE_リーチ連続用停止音A_3回目);
                    break;
                default:
                    SoundManager.Play(SoundId.SE_リーチ連続用停止音A_4回目);
                    break;
            }
            movie.Play();
            yield return StartCoroutine(Util.WaitForFrames(50));
            movie.Stop();
        }

        private void OnStopReel()
        {
            if (readyBoundStop)
            {
                layerContents.Prepare();
                StartCoroutine(BoundStop());
            }
        }

        private IEnumerator BoundStop()
        {
            // Disarmed first so further reel-stop events during the 17 frames do not start another
            // bound stop.
            readyBoundStop = false;

            DebugManager.Log("バウンドストップ", DebugLogLevel.INFO);
            SoundManager.Play(SoundId.SE_バウンドストップ音_共通_);

            var progress = 0;
            // progress runs from 0 to 16 inclusive, 17 frames. rad goes from 0 to 3, so the width
            // 1 - 0.3 * sin(rad) dips to about 0.70 at progress 8 and ends near 0.96 at progress
            // 16.
            while (progress <= 16)
            {
                var rad = (3.0f * (progress / 16.0f));
                var x = 1.0f - Mathf.Sin(rad) * 0.30f;
                var xPos = Mathf.Sin(rad * 2.0f) * (-8);
                ReelController.instance.reels.All(r => r.symbols.All(s => {
                    s.transform.localScale = Util.SetX(Vector3.one, x);
                    // Translate moves relative to the current position, so these offsets add up
                    // frame by frame; only the scale is reset after the loop.
                    s.transform.Translate(xPos, 0, 0, Space.Self);
                    return true;
                }));
                yield return StartCoroutine(Util.WaitForFrames(1));
                progress++;
            }
            ReelController.instance.reels.All(r => r.symbols.All(s => {
                s.transform.localScale = Vector3.one;
                return true;
            }));
            SoundManager.Play(SoundId.SE_停止音_ジャパン_);
            // Switches back on the normal reel-stop sound that EB1A turned off, after the Japan
            // stop sound has been played.
            SoundManager.noStopReelSound = false;
        }
    }
}
