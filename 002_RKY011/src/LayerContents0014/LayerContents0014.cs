/*
 * Runs a timed reach sequence for commands E241–E244. Pre-accept records whether the code is E241
 * or E242. Accept loads the background and mid-speed reel effect movies and decides whether a
 * second キワ phase is played, and process starts Play. Play waits until the current variation
 * reaches a frame that depends on its base time. It then steps through background, mid speed, slow
 * speed, one or two キワ phases and the stop, firing the shared speed and background events along
 * the way.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace LayerContents0014
{
    public class LayerContents0014 : MonoBehaviour
    {
        private const string ID = "R_JM_005";

        /// <summary>
        /// Frame counts for the phases of Play. For example, with one キワ and a win, the sequence
        /// after isReady takes 190+150+320+320+(200−24) = 1156 frames.
        /// </summary>
        public const int START_DURATION = 300;
        public const int SHOW_BG_DURATION = 190;
        public const int CHUSOKU_DURATION = 150;
        public const int TEISOKU_DURATION = 320;
        public const int KIWA_DURATION = 320;
        public const int HAZURE_DURATION = 100;
        public const int ATARI_DURATION = 200;

        /// <summary>
        /// Assigned in Awake, so it holds whichever instance woke last.
        /// </summary>
        public static LayerContents0014 instance;

        private LayerContents layerContents;

        public MovieController movieBG;
        public MovieController movieZugaraEffect;
        public MovieController movieParticleEffect;


        private int versaWriterPattern;

        // 日本画リーチ中に2つ目のギワを再生するかどうか
        public static bool has2ndKiwa = false;


        // 2つ目のギワを再生する変動内容
        private static string[] has2ndKiwaHendouDescriptions = new string[] { "W4", "W5", "W6", "W7" };

        /// <summary>
        /// Thresholds on the current variation frame: s12 needs 1210, s5 needs 860 (1010 − 150) and
        /// s3 needs 760. Any other base time returns false, so Play keeps waiting one frame at a
        /// time.
        /// </summary>
        public bool isReady()
        {
            switch (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.HendouBaseTime)
            {
                case HendouBaseTime.s12:
                    return SingletonMonoBehaviour<HendouManager>.instance.tougaiHendouCurrentFrame >= 1210;
                case HendouBaseTime.s5:
                    return SingletonMonoBehaviour<HendouManager>.instance.tougaiHendouCurrentFrame >= 1010 - 150;
				case HendouBaseTime.s3:
					return SingletonMonoBehaviour<HendouManager>.instance.tougaiHendouCurrentFrame >= 760;
                default:
                    return false;
            }
        }

        private void Awake()
        {
            instance = this;
            layerContents = GetComponent<LayerContents>();
            SingletonMonoBehaviour<EventHook>.instance.onPreAcceptCommand += PreAcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
            SingletonMonoBehaviour<EventHook>.instance.onAranamiFlagDisplayed += DirectorManager.DeactivateCommonPushButton;
        }

        /// <summary>
        /// Sets isAranamiInNR from the code alone: true for E241 and E242, false for E243 and E244.
        /// </summary>
        private void PreAcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E241":
                case "E242":
                case "E243":
                case "E244":
                    SingletonMonoBehaviour<DirectorManager>.instance.isAranamiInNR =
                        cmd.command == "E241" || cmd.command == "E242";
                    break;
                default:
                    break;
            }
        }

        private void AcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E241":
                case "E242":
                case "E243":
                case "E244":
                    layerContents.Prepare();

					// True when the variation description contains any of W4–W7 as a substring; a
					// null description gives false. The field is static, so it keeps the value
					// from the last accepted E24x command.
					has2ndKiwa = has2ndKiwaHendouDescriptions.Any(s =>
						SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription != null &&
						SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription.Contains(s));


                    movieBG.SetMovie(ID, "背景", CriManaPlayer.SetMode.ResetTime);
                    movieBG.Prepare();

                    movieZugaraEffect.SetMovie(ID, "図柄_中速", CriManaPlayer.SetMode.ResetTime);
                    movieZugaraEffect.Prepare();
                    break;
                default:
                    break;
            }
        }

        private void ProcessCommand(CommandManager.Command cmd)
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
                default:
                    break;
            }
        }
        
        private IEnumerator Play()
        {
            yield return StartCoroutine(Util.WaitForFrames(25));

            SingletonMonoBehaviour<EventHook>.instance.onDrawBGOff();

            //日本画リーチが再生される前に、変動の経過フレームを元に再生可能かどうかを判定する
            while (!this.isReady())
            {
                // Polls once per frame, so the background movie starts on the first frame the
                // variation passes the isReady threshold.
                yield return StartCoroutine(Util.WaitForFrames(1));
            }

            DebugManager.Log(
                "HendouManager.instance.tougaiHendouCurrentFrame=" + SingletonMonoBehaviour<HendouManager>.instance.tougaiHendouCurrentFrame,
                DebugLogLevel.INFO);

            //ジャパン日本画リーチ背景
            movieBG.Play();

            yield return StartCoroutine(Util.WaitForFrames(SHOW_BG_DURATION));


            //ジャパン日本画リーチ中速
            SingletonMonoBehaviour<EventHook>.instance.onAranamiMiddleSpeed();
            // Reel braking is allowed from the mid-speed phase until the reels stop after the last
            // キワ.
            SingletonMonoBehaviour<ReelController>.instance.isAllowBrake = true;
            PlayChusoku();

            yield return StartCoroutine(Util.WaitForFrames(CHUSOKU_DURATION));


            //ジャパン日本画リーチ低速
            SingletonMonoBehaviour<EventHook>.instance.onAranamiSlowSpeed();
            PlayTeisoku();

            yield return StartCoroutine(Util.WaitForFrames(TEISOKU_DURATION));


            //ジャパン日本画リーチきわ

			if (has2ndKiwa)
			{
            // With has2ndKiwa the キワ movie runs twice back to back, adding KIWA_DURATION (320)
            // frames. PlayKiwa reloads it with its time reset, so the second run starts from the
            // beginning.
            PlayKiwa();
            yield return StartCoroutine(Util.WaitForFrames(KIWA_DURATION));
			}

            PlayKiwa();

            yield return StartCoroutine(Util.WaitForFrames(KIWA_DURATION));


            //ジャパン日本画リーチ図柄停止
            DirectorManager.DeactivateCommonPushButton();
            SingletonMonoBehaviour<ReelController>.instance.isAllowBrake = false;
            movieZugaraEffect.Stop();

            if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari)
            {
                // Waits 24 frames less than the win or miss duration: 176 frames for a win, 76 for
                // a miss.
                yield return StartCoroutine(Util.WaitForFrames(ATARI_DURATION - 24));
            }
            else
            {
                yield return StartCoroutine(Util.WaitForFrames(HAZURE_DURATION - 24));
            }

            // After the wait, the middle reel position, reel alpha and reel status are reset
            // before the background comes back.
            SingletonMonoBehaviour<ReelController>.instance.GetReel(ReelRow.中).ForceSetCurrentPosition(-1);
            SingletonMonoBehaviour<ReelController>.instance.SetAlpha(1);
            SingletonMonoBehaviour<ReelController>.instance.ChangeStatus(ZugaraBase.eSTATUS.NORMAL_YURE);


            //ジャパン日本画リーチ終了　背景を消す
            SingletonMonoBehaviour<EventHook>.instance.onDrawBGOn();
            movieBG.Stop();
            layerContents.Stop();
        }

        private void PlayChusoku()
        {
            //中速の動画はコマンド受付時に設定済み
            movieZugaraEffect.Play();
        }

        private void PlayTeisoku()
        {
            // Swaps the reel effect to the slow movie with its time reset, replacing the mid-speed
            // movie loaded in AcceptCommand.
            movieZugaraEffect.SetMovie(ID, "図柄_二秒", CriManaPlayer.SetMode.ResetTime);
            movieZugaraEffect.Play();
        }

        private void PlayKiwa()
        {
            movieZugaraEffect.SetMovie(ID, "図柄_キワ", CriManaPlayer.SetMode.ResetTime);
            movieZugaraEffect.Play();
        }


    }
}
