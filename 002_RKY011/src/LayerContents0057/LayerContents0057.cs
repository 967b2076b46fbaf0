/*
 * Runs the Japanese-dance reach layer across one round, driven by events it subscribes to in
 * Awake. Accepting E211 arms the layer and cancels any pending auto-stop, and the next
 * normal-reach event then loads movies chosen from the lottery result. Processing E211 starts the
 * layer and a timed coroutine of movies, lamps and region voices. The first reel stop fades the
 * effect and, for a two-stage result, swaps the character movie. The confirmation event plays the
 * ending and schedules the layer's own stop, which a later E211 can cancel.
 */
using System.Collections;
using UnityEngine;

namespace LayerContents0057
{
    /// <summary>レイヤーコンテンツ_0057_日本舞踊リーチチャンス目
    /// </summary>
    public class LayerContents0057 : MonoBehaviour
    {
        /// <summary>
        /// Passed with a scene name to every SetMovie call to choose this layer's movie files.
        /// </summary>
        const string ID = "R_JM_004";
        /// <summary>
        /// Used with the string forms of StartCoroutine and StopCoroutine, because Unity's
        /// StopCoroutine(string) can stop only coroutines that were started by name.
        /// </summary>
        const string AUTO_DISABLE_FUNC_NAME = "AutoDisable";

        LayerContents layerContents;

        public MovieController movieCHR;
        public MovieController movieCHREnd;
        public MovieController movieCHRNidan;
        public MovieController movieEff;

        /// <summary>
        /// Cleared in Prepare and set by the first OnStopReel call, so only the first reel stop of
        /// a round fades the effect and switches to the two-stage movie.
        /// </summary>
        bool isStoppedOnce;
        /// <summary>
        /// Set only by accepting E211 and consumed by Prepare, so a normal-reach event with no E211
        /// before it loads nothing.
        /// </summary>
        bool isReady = false;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();

            //  各種イベント登録
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
            SingletonMonoBehaviour<EventHook>.instance.onNormaReach += Prepare;
            SingletonMonoBehaviour<EventHook>.instance.onKakuteiHendou += KakuteiHendou;
            SingletonMonoBehaviour<EventHook>.instance.onStopReel += OnStopReel;
            SingletonMonoBehaviour<EventHook>.instance.onAranamiFlagDisplayed += layerContents.Stop;  // アラナミ出たらレイヤー強制終了
            // The lambda is never unsubscribed, so the isActiveAndEnabled check keeps slow-phase
            // sounds and lamps from firing while this layer is off.
            SingletonMonoBehaviour<EventHook>.instance.onSuperReachSlowSpeed += () => {
                if (isActiveAndEnabled) OnSlowPhasePlay();
            };            
        }

        void AcceptCommand(CommandManager.Command cmd)
        {
            if (cmd.command == "E211")
            {
                // Stops an AutoDisable left over from the last ending, which would otherwise stop
                // the layer partway through the new round.
                StopCoroutine(AUTO_DISABLE_FUNC_NAME);
                isReady = true;
            }
        }

        void Prepare()
        {
            // Clearing the flag means repeated normal-reach events within one round prepare the
            // movies only once.
            if (!isReady) return;

            isReady = false;
            layerContents.Prepare();

            isStoppedOnce = false;

            movieCHR.SetMovie(ID, "登場", CriManaPlayer.SetMode.SetOnly);
            movieCHR.SetMovie(ID, "登場ループ", CriManaPlayer.SetMode.ThenSetLoop);
            movieCHR.Prepare();

            // Only the matching ending is loaded into movieCHREnd, so PlayEnd only has to call
            // Play on it.
            if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari)
            {
                movieCHREnd.SetMovie(ID, "成功", CriManaPlayer.SetMode.SetOnly);
            }
            else
            {
                movieCHREnd.SetMovie(ID, "失敗", CriManaPlayer.SetMode.SetOnly);
            }

            movieCHREnd.Prepare();

            movieEff.SetMovie(ID, "エフェクト_開始", CriManaPlayer.SetMode.SetOnly);
            movieEff.SetMovie(ID, "エフェクト_ループ", CriManaPlayer.SetMode.ThenSetLoop);
            movieEff.Prepare();

            // The two-stage movie is loaded only when IsNidan, and OnStopReel and PlayEnd check
            // the same flag before they touch movieCHRNidan.
            if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsNidan)
            {
                movieCHRNidan.SetMovie(ID, "二段", CriManaPlayer.SetMode.SetOnly);
                movieCHRNidan.Prepare();
            }
        }

        void ProcessCommand(CommandManager.Command cmd)
        {
            if (cmd.command == "E211")
            {
                layerContents.Play();

                StartCoroutine(Play());
            }
        }

        IEnumerator Play()
        {
            DirectorManager.ActivateCommonPushButton();

            SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(141);

            movieCHR.Play();

            SoundManager.Play(SoundId.SE_日本舞踊開始音_ジャパン_日本舞踊リーチ_, -1);
            SoundManager.PlayReachBGM(SoundId.SE_日本舞踊リーチ音intro_ジャパン_);
            // The region voice starts 100 frames after the character movie, and the effect movie
            // starts 250 frames after that, 350 frames in all.
            yield return StartCoroutine(Util.WaitForFrames(100));

            // A region value with no case here plays no voice, but it is still passed to the
            // mission check below.
            switch (SingletonMonoBehaviour<DirectorManager>.instance.currentGotouchi)
            {
                case Gotouchi.ご当地設定オフ:
                    SoundManager.Play(SoundId.SE_まいります_の声_ジャパン_日本舞踊リーチ_, -1);
                    break;
                case Gotouchi.中国:
                    SoundManager.Play(SoundId.SE_日本舞踊リーチ中国地方, -1);
                    break;
                case Gotouchi.中部:
                    SoundManager.Play(SoundId.SE_日本舞踊リーチ中部地方, -1);
                    break;
                case Gotouchi.九州:
                    SoundManager.Play(SoundId.SE_日本舞踊リーチ九州地方, -1);
                    break;
                case Gotouchi.北海道:
                    SoundManager.Play(SoundId.SE_日本舞踊リーチ北海道地方, -1);
                    break;
                case Gotouchi.四国:
                    SoundManager.Play(SoundId.SE_日本舞踊リーチ四国地方, -1);
                    break;
                case Gotouchi.東北:
                    SoundManager.Play(SoundId.SE_日本舞踊リーチ東北地方, -1);
                    break;
                case Gotouchi.近畿:
                    SoundManager.Play(SoundId.SE_日本舞踊リーチ近畿地方, -1);
                    break;
                case Gotouchi.関東:
                    SoundManager.Play(SoundId.SE_日本舞踊リーチ関東地方, -1);
                    break;
            }

            SingletonMonoBehaviour<PlayerManager>.instance.missionData.CheckGotouchiNihonBuyou(SingletonMonoBehaviour<DirectorManager>.instance.currentGotouchi);
                        
            yield return StartCoroutine(Util.WaitForFrames(250));

            movieEff.Play();
        }

        void OnSlowPhasePlay()
        {
            SoundManager.Play(SoundId.SE_日本舞踊リーチ図柄移行音_ジャパン_, -1);
            SoundManager.Play(SoundId.SE_それーそれーの声_ジャパン_日本舞踊リーチ_, -1);

            SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(142);
        }

        // 1図柄目の停止を検知
        void OnStopReel()
        {
            // Reel stops also arrive when this layer is not running, and they must not fade its
            // movies.
            if (!isActiveAndEnabled) return;
            if (isStoppedOnce) return;

            isStoppedOnce = true;

            // The effect fades over 24 frames, and any voice still playing is cut so the reel stop
            // is heard clearly.
            movieEff.FadeOut(24, false);

            SoundManager.Stop(SoundChannelId.VOICE, true);

            // For a two-stage result the looping character is stopped and replaced by the
            // two-stage movie; otherwise the character keeps looping until PlayEnd.
            if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsNidan)
            {
                SoundManager.Play(SoundId.SE_日本舞踊リーチ_二段階音_ジャパン_, -1);

                movieCHR.Stop();
                movieCHRNidan.Play();
            }
        }

        void KakuteiHendou()
        {
            if (!isActiveAndEnabled) return;

            // Runs as a coroutine because the ending waits on AutoDisable before the layer stops.
            StartCoroutine(PlayEnd());
        }

        IEnumerator PlayEnd()
        {
            if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsNidan)
            {
                movieCHRNidan.Stop();
            }

            // Every looping movie is stopped before the ending plays so that only the ending is
            // shown.
            movieCHR.Stop();
            movieEff.Stop();
            movieCHREnd.Play();

            // A win keeps the ending on screen for 300 frames before the auto-stop and a loss for
            // 100 frames.
            if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari)
            {
                SoundManager.Play(SoundId.SE_おみごと_の声_共通_マリンちゃん当り_マリン_, -1);
                // Started by name so that AcceptCommand can cancel it with
                // StopCoroutine(AUTO_DISABLE_FUNC_NAME).
                yield return StartCoroutine(AUTO_DISABLE_FUNC_NAME, 300);
            }
            else
            {
                SoundManager.Play(SoundId.SE_ごめんねの声_共通_マリンちゃんはずれ_マリン_, -1);
                yield return StartCoroutine(AUTO_DISABLE_FUNC_NAME, 100);
            }
        }

        /// <summary>
        /// Waits delay frames and then stops the layer; it is started by name, so the frame count
        /// comes in through the object argument.
        /// </summary>
        IEnumerator AutoDisable(int delay)
        {
            yield return StartCoroutine(Util.WaitForFrames(delay));

            layerContents.Stop();
        }
    }
}
