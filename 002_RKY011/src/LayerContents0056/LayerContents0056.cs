/*
 * Runs a reach effect for the E212 command. Accept prepares the layer and loads four movies whose
 * suffix follows the reach side. Process plays the movies with a lamp pattern and sound and
 * shrinks the middle reel's symbols, and the slow-speed event switches the reach BGM. On a kakutei
 * hendou while the main movie plays, non-winning results scroll the main movie out, and either way
 * the layer stops END_DELAY frames later. An aranami flag display resets the shrink and stops the
 * layer at once.
 */
using System.Collections;
using UnityEngine;

namespace LayerContents0056
{
    public class LayerContents0056 : MonoBehaviour
    {
        private const string ID = "R_JM_003";
        private const int END_DELAY = 250;
        /// <summary>
        /// AutoDisable is started by this name, which Unity requires for StopCoroutine(string) to
        /// cancel it.
        /// </summary>
        private const string AUTO_DISABLE_FUNC_NAME = "AutoDisable";

        private LayerContents layerContents;

        public MovieController movieBACK;
        public MovieController movieMAIN;
        public MovieController movieMAINScrollOut;
        public MovieController movieFRONT;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            EventHook.instance.onAcceptCommand += AcceptCommand;
            EventHook.instance.onProcessCommand += ProcessCommand;
            EventHook.instance.onSuperReachSlowSpeed += OnSuperReachSlowSpeed;
            EventHook.instance.onKakuteiHendou += KakuetiHendou;
            EventHook.instance.onAranamiFlagDisplayed += () =>
            {
                ReelController.instance.GetReel(ReelRow.中).ResetZugaraShrink();
                layerContents.Stop();
            };
        }
        private void OnSuperReachSlowSpeed()
        {
            if (!isActiveAndEnabled)
            {
                return;
            }
            SoundManager.PlayReachBGM(SoundId.SE_熊手リーチ音_後半_ジャパン_);
            SoundManager.Play(SoundId.SE_熊手リーチ図柄移行音_ジャパン_, -1f);
            LampManager.instance.SetLampPattern(139);
        }

        private void AcceptCommand(CommandManager.Command cmd)
        {
            if (cmd.command == "E212")
            {
                // Cancels a pending AutoDisable from an earlier effect so that it cannot stop the
                // layer just prepared.
                StopCoroutine(AUTO_DISABLE_FUNC_NAME);
                layerContents.Prepare();
                StartCoroutine(Prepare());
            }
        }

        private IEnumerator Prepare()
        {
            // Movies are prepared at once on accept, and any pending stop is cancelled here too.
            StopCoroutine(AUTO_DISABLE_FUNC_NAME);

            transform.localPosition = Util.SetX(transform.localPosition, 0);

            string suffix = "_中央";
            if (ReelController.instance.IsReachLeft())
            {
                suffix = "_左";
            }
            // Right is checked last, so if both sides report a reach the _右 movies are used; if
            // neither does, _中央 stays.
            if (ReelController.instance.IsReachRight())
            {
                suffix = "_右";
            }

            movieMAIN.SetMovie(ID, "盆栽登場" + suffix);
            movieMAIN.SetMovie(ID, "盆栽ループ" + suffix, CriManaPlayer.SetMode.AppendRepeatedly);
            movieBACK.SetMovie(ID, "エフェクト後" + suffix);
            movieFRONT.SetMovie(ID, "エフェクト前" + suffix);
            movieMAINScrollOut.SetMovie(ID, "盆栽退場" + suffix);

            movieMAIN.Prepare();
            movieBACK.Prepare();
            movieFRONT.Prepare();
            movieMAINScrollOut.Prepare();
            yield break;
        }

        private void ProcessCommand(CommandManager.Command cmd)
        {
            if (cmd.command == "E212")
            {
                layerContents.Play();
                StartCoroutine(Play());
            }
        }

        private void KakuetiHendou()
        {
            // Only reacts while movieMAIN is playing, so an effect that has ended or never started
            // does not scroll out or schedule AutoDisable.
            if (isActiveAndEnabled &&
                movieMAIN.CurrentMoviePlayer.status == CriManaPlayer.Status.Playing)
            {
                StartCoroutine(ScrollOut());
            }
        }

        private IEnumerator Play()
        {
            LampManager.instance.SetLampPattern(138);

            movieBACK.Play();
            movieMAIN.Play();
            movieFRONT.Play();
            SoundManager.Play(SoundId.SE_熊手開始音_ジャパン_熊手リーチ_);

            ReelController.instance.GetReel(ReelRow.中).ZugaraShrink();

            // The common push button is turned on 30 frames in, and the first-half reach BGM
            // starts 98 frames after that.
            yield return StartCoroutine(Util.WaitForFrames(30));

            DirectorManager.ActivateCommonPushButton();

            yield return StartCoroutine(Util.WaitForFrames(98));

            SoundManager.PlayReachBGM(SoundId.SE_熊手リーチ音_前半_ジャパン_);
        }

        private IEnumerator ScrollOut()
        {
            if (!LotteryManager.instance.currentLotteryResult.IsAtari) //大当たりでない時はスクロールアウト演出開始
            {
                movieMAINScrollOut.Play();
                movieMAIN.Stop();
            }

            // Started by name so that an E212 accepted within END_DELAY frames can cancel it.
            StartCoroutine(AUTO_DISABLE_FUNC_NAME);
            yield return null;
        }

        private IEnumerator AutoDisable()
        {
            yield return StartCoroutine(Util.WaitForFrames(END_DELAY));
            layerContents.Stop();
        }
    }
}
