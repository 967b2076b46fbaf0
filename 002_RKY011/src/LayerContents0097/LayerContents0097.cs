/*
 * Builds and plays an ending sequence of layered movies, sounds and lamp patterns in response to
 * command strings. Before a command is accepted, AcceptCommand filters it against a fixed list. It
 * then sets movie names for telop, character, background, effect and goldfish, and records a
 * Pattern. Fifty frames later every movie is prepared. When the round ending starts,
 * ProcessCommand runs the timed Play coroutine, but only if a telop command set isReady. Pattern
 * decides which voice lines play, and RoundManager.IsShowLogo decides whether a logo pair plays
 * before the layer is stopped.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LayerContents0097
{
    public class LayerContents0097 : MonoBehaviour
    {
        private const string ID = "B_KY_004";
        private LayerContents layerContents;

        public MovieController movieBGBack;
        public MovieController movieBGFront;
        public MovieController movieBGEffect;
        public MovieController movieHanabi;
        public MovieController movieHanabiEffect;
        public MovieController movieGoldFish;
        public MovieController movieChara;
        public MovieController movieTelop;
        public MovieController movieLogoUmi;
        public MovieController movieLogoTalvato;

        /// <summary>
        /// Chosen in AcceptCommand by the telop command and read in Play to pick the voice lines.
        /// </summary>
        private enum Pattern
        {
            通常,
            確変,
            昇格,
        }
        private Pattern pattern;

        /// <summary>
        /// Set only by the F301–F303 and F30A–F30C cases and cleared in ProcessCommand, so each
        /// such command allows one Play run.
        /// </summary>
        private bool isReady;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            // Commands are taken before acceptance, and the sequence starts on onRoundEDStart; the
            // two handlers share pattern, isReady and the movie names set in between.
            EventHook.instance.onPreAcceptCommand += AcceptCommand;
            EventHook.instance.onRoundEDStart += ProcessCommand;
        }

        void Prepare()
        {
            layerContents.Prepare();
            movieBGBack.SetMovie(ID, "背景", CriManaPlayer.SetMode.Standby);
            movieBGFront.SetMovie(ID, "前景", CriManaPlayer.SetMode.Standby);
            movieBGBack.Prepare();
            movieBGFront.Prepare();
        }

        void AcceptCommand(CommandManager.Command cmd)
        {
            // Only codes listed in IsActionCommand reach the movie setup; any other command leaves
            // all state untouched.
            if (IsActionCommand(cmd.command))
            {
                layerContents.Prepare();

                // Logo movie names are set only when IsShowLogo is true. Play checks the same flag
                // before playing them.
                if (RoundManager.instance.IsShowLogo)
                {
                    movieLogoUmi.SetMovie(ID, "ロゴ_海物語", CriManaPlayer.SetMode.Standby);
                    movieLogoTalvato.SetMovie(ID, "ロゴ_TALVATO", CriManaPlayer.SetMode.Standby);
                }

                // Each pair of codes maps to one telop, character and Pattern. Codes outside these
                // cases still set the backgrounds and effects below, but leave pattern and isReady
                // as they were.
                switch (cmd.command)
                {
                    case "F301":
                    case "F30A":
                        movieTelop.SetMovie(ID, "テロップ_もう一回", CriManaPlayer.SetMode.Standby);
                        movieChara.SetMovie(ID, "キャラ_マリン", CriManaPlayer.SetMode.Standby);
                        pattern = Pattern.確変;
                        isReady = true;
                        break;
                    case "F302":
                    case "F30B":
                        movieTelop.SetMovie(ID, "テロップ_チャンス", CriManaPlayer.SetMode.Standby);
                        movieChara.SetMovie(ID, "キャラ_マリン", CriManaPlayer.SetMode.Standby);
                        pattern = Pattern.通常;
                        isReady = true;
                        break;
                    case "F303":
                    case "F30C":
                        movieTelop.SetMovie(ID, "テロップ_昇格", CriManaPlayer.SetMode.Standby);
                        movieChara.SetMovie(ID, "キャラ_サム登場", CriManaPlayer.SetMode.Standby);
                        pattern = Pattern.昇格;
                        isReady = true;
                        break;
                }

                // The backgrounds are set on every accepted command, so any code from the list
                // reloads them.
                movieBGBack.SetMovie(ID, "背景", CriManaPlayer.SetMode.Standby);
                movieBGFront.SetMovie(ID, "前景", CriManaPlayer.SetMode.Standby);
                // Each call clears the effect and goldfish movies to string.Empty before its own
                // case may set one. As a result, only the current command's case leaves a movie
                // name set.
                PrepareSenkakuEffect(cmd.command);
                PrepareKingyo(cmd.command);

                // Started by name: PrepareMovie runs 50 frames later, after the movie names above
                // are in place. Renaming cor breaks this call without a compile error.
                StartCoroutine("cor");
            }
        }

        IEnumerator cor()
        {
            yield return Util.WaitForFrames(50);
            PrepareMovie();
        }

        /// <summary>
        /// All movies start on the first frame, and the BGM, VOICE and SE channels are stopped
        /// before the ending sound. The waits then add up: 100 frames to the Pattern voice, another
        /// 50 to the 昇格 extra, and another 250 to the logo branch, at 400 frames in total.
        /// </summary>
        IEnumerator Play()
        {
            movieBGBack.Play();
            movieBGFront.Play();
            movieBGEffect.Play();
            movieChara.Play();
            movieTelop.Play();
            movieHanabi.Play();
            movieHanabiEffect.Play();
            movieGoldFish.Play();

            SoundManager.Stop(SoundChannelId.BGM, true);
            SoundManager.Stop(SoundChannelId.VOICE, true);
            SoundManager.Stop(SoundChannelId.SE, true);
            SoundManager.Play(SoundId.SE_エンディング音_ジャパン_);
            LampManager.instance.SetLampPattern(86);

            yield return StartCoroutine(Util.WaitForFrames(100));
            // 通常 and 昇格 share the same voice; only 確変 gets the other one.
            switch (pattern)
            {
                case Pattern.通常:
                case Pattern.昇格:
                    SoundManager.Play(SoundId.SE_チャンスの声_エンディング_マリン_);
                    break;
                case Pattern.確変:
                    SoundManager.Play(SoundId.SE_もう1回の声_エンディング_マリン_);
                    break;
            }

            yield return StartCoroutine(Util.WaitForFrames(50));
            // The 昇格 pattern alone adds a second voice, a short sound and lamp pattern 175.
            if (pattern == Pattern.昇格)
            {
                SoundManager.Play(SoundId.SE_わお_そらよ_やったーもう1回の声_エンディング_マリン_サム_);
                SoundManager.PlayDebug(SoundId.SE_一発告知音_ショート_);
                LampManager.instance.SetLampPattern(175);
            }

            yield return StartCoroutine(Util.WaitForFrames(250));
            Debug.Log("LOGOENTER");
            if (RoundManager.instance.IsShowLogo)
            {
                // Records on RoundManager that the logo was played in this ending.
                RoundManager.instance.isLogoShown = true;

                LampManager.instance.SetLampPattern(171);
                SoundManager.Play(SoundId.SE_ＣＩデータ音_開放中_);
                // The movie in movieLogoTalvato plays first. movieLogoUmi starts 200 frames
                // later, and the first movie is stopped after 10 frames of overlap.
                movieLogoTalvato.Play();
                yield return StartCoroutine(Util.WaitForFrames(200));
                movieLogoUmi.Play();
                yield return StartCoroutine(Util.WaitForFrames(10));
                movieLogoTalvato.Stop();

                // With the logo, the layer stops at 400 + 200 + 10 + 90 = 700 frames from the
                // start of Play. Without it, the layer stops at 400.
                yield return StartCoroutine(Util.WaitForFrames(90));
                layerContents.Stop();
            }
            else
            {
                layerContents.Stop();
            }
        }

        void PrepareSenkakuEffect(string cmd)
        {
            // All three effect movies are reset first, so F371 or any code not listed here leaves
            // them empty.
            movieBGEffect.SetMovie(string.Empty, CriManaPlayer.SetMode.Standby);
            movieHanabi.SetMovie(string.Empty, CriManaPlayer.SetMode.Standby);
            movieHanabiEffect.SetMovie(string.Empty, CriManaPlayer.SetMode.Standby);
            switch (cmd)
            {
                case "F371": break;
                case "F372":
                    // Only one of the three effect slots is filled per command, except F374, which
                    // fills both firework movies.
                    movieBGEffect.SetMovie(ID, "海面", CriManaPlayer.SetMode.Standby);
                    break;
                case "F373":
                    movieBGEffect.SetMovie(ID, "蟹", CriManaPlayer.SetMode.Standby);
                    break;
                case "F374":
                    movieHanabi.SetMovie(ID, "花火", CriManaPlayer.SetMode.Standby);
                    movieHanabiEffect.SetMovie(ID, "花火_エフェクト", CriManaPlayer.SetMode.Standby);
                    break;
            }
        }

        void PrepareKingyo(string cmd)
        {
            // Reset first; F382 and F383 load the same movie, while F381 and other codes leave it
            // empty.
            movieGoldFish.SetMovie(string.Empty, CriManaPlayer.SetMode.Standby);
            switch (cmd)
            {
                case "F381": break;
                case "F382":
                    movieGoldFish.SetMovie(ID, "金魚", CriManaPlayer.SetMode.Standby);
                    break;
                case "F383":
                    movieGoldFish.SetMovie(ID, "金魚", CriManaPlayer.SetMode.Standby);
                    break;
            }
        }

        void ProcessCommand()
        {
            // Runs the sequence only when a telop command set isReady since the last run. Clearing
            // the flag first keeps a later onRoundEDStart from replaying it.
            if (isReady)
            {
                isReady = false;

                layerContents.Play();

                StartCoroutine(Play());        
            }
        }

        /// <summary>
        /// Every movie is prepared here, including the logo and effect movies, whatever names
        /// AcceptCommand set for them.
        /// </summary>
        void PrepareMovie()
        {
            layerContents.Prepare();
            movieBGBack.Prepare();
            movieBGFront.Prepare();
            movieBGEffect.Prepare();
            movieHanabi.Prepare();
            movieHanabiEffect.Prepare();
            movieGoldFish.Prepare();
            movieChara.Prepare();
            movieTelop.Prepare();
            movieLogoUmi.Prepare();
            movieLogoTalvato.Prepare();
        }

        /// <summary>
        /// The full set of codes that enter the movie setup. It covers telop codes, F311–F36C, the
        /// effect codes F371–F374 and the goldfish codes F381–F383.
        /// </summary>
        private bool IsActionCommand(string cmd)
        {
            switch (cmd)
            {
                case "F301":
                case "F302":
                case "F303":
                case "F30A":
                case "F30B":
                case "F30C":
                case "F311":
                case "F312":
                case "F313":
                case "F314":
                case "F31A":
                case "F31B":
                case "F31C":
                case "F31D":
                case "F321":
                case "F322":
                case "F323":
                case "F324":
                case "F32A":
                case "F32B":
                case "F32C":
                case "F32D":
                case "F331":
                case "F332":
                case "F333":
                case "F334":
                case "F33A":
                case "F33B":
                case "F33C":
                case "F33D":
                case "F341":
                case "F342":
                case "F343":
                case "F344":
                case "F34A":
                case "F34B":
                case "F34C":
                case "F34D":
                case "F351":
                case "F352":
                case "F353":
                case "F354":
                case "F35A":
                case "F35B":
                case "F35C":
                case "F35D":
                case "F361":
                case "F362":
                case "F363":
                case "F36A":
                case "F36B":
                case "F36C":
                case "F371":
                case "F372":
                case "F373":
                case "F374":
                case "F381":
                case "F382":
                case "F383":
                    return true;
                default:
                    return false;
            }
        }
    }
}
