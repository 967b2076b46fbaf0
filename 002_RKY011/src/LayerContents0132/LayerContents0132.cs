/*
 * Drives the centre 咲乱舞 notice through a table of command handlers. Awake fills mainCommands.
 * AcceptCommand prepares the layer and runs the matching handler, and ProcessCommand starts the
 * coroutine for the same command. A701, A702 and A703 load their movies on acceptance. A711 to
 * A715 only set isSP, which makes PlayYokoku swap the stop effect to its SP variant; when
 * processed they also start PlaySP. EndHendou clears isSP and stops the layer whenever onEndHendou
 * fires.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LayerContents0132
{
    /// <summary>
    /// 中央予告の咲予告(咲乱舞)制御
    /// </summary>
    public class LayerContents0132 : MonoBehaviour
    {
        private const string ID = "Y_JM_013";
        private LayerContents layerContents;
        public MovieController movieBG;
        public MovieController movieSakuraAori;
        public MovieController movieSakura;
        public MovieController movieStopCount;
        public MovieController movieStopCountEffect;
        public MovieController movieEffect;
        /// <summary>
        /// Set by any of A711 to A715 at acceptance and cleared only in EndHendou; PlayYokoku reads
        /// it.
        /// </summary>
        private bool isSP;

        /// <summary>
        /// Its keys are the set of commands this layer reacts to in both AcceptCommand and
        /// ProcessCommand. The handlers ignore their string argument.
        /// </summary>
        private Dictionary<string, System.Action<string>> mainCommands = new Dictionary<string, System.Action<string>>();

        private void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
            SingletonMonoBehaviour<EventHook>.instance.onEndHendou += EndHendou;

            mainCommands.Add("A701", _ => 
                {
                    // Loads the background and the red stop effect that PlayYokoku plays; the
                    // background is also replayed by PlayAori.
                    movieBG.SetMovie(ID, "背景_花びら_前", CriManaPlayer.SetMode.New);
                    movieBG.Prepare();
                    movieEffect.SetMovie(ID, "停止_赤", CriManaPlayer.SetMode.New);
                    movieEffect.Prepare();
                }
            );
            mainCommands.Add("A702", _ =>
                {
                    movieSakura.SetMovie(ID, "桜_前兆", CriManaPlayer.SetMode.New);
                    movieSakura.Prepare();
                }
            );
            mainCommands.Add("A703", _ =>
                {
                    movieSakuraAori.SetMovie(ID, "桜_煽り", CriManaPlayer.SetMode.New);
                    movieSakuraAori.Prepare();
                }
            );
            // The SP commands load no movies here; the SP effect movies are loaded inside the
            // coroutines.
            mainCommands.Add("A711", _ => { isSP = true; });
            mainCommands.Add("A712", _ => { isSP = true; });
            mainCommands.Add("A713", _ => { isSP = true; });
            mainCommands.Add("A714", _ => { isSP = true; });
            mainCommands.Add("A715", _ => { isSP = true; });
        }

        private void AcceptCommand(CommandManager.Command cmd)
        {
            if (mainCommands.ContainsKey(cmd.command))
            {
                // The layer is prepared for every listed command, including the SP ones.
                layerContents.Prepare();
                mainCommands[cmd.command](cmd.command);
            }
        }

        private void ProcessCommand(CommandManager.Command cmd)
        {
            if (mainCommands.ContainsKey(cmd.command))
            {
                switch (cmd.command)
                {
                    case "A701":
                        layerContents.Play();
                        StartCoroutine(PlayYokoku());
                        break;
                    case "A702":
                        layerContents.Play();
                        StartCoroutine(PlayZencho());
                        break;
                    case "A703":
                        // 継続中でもあり、監獄ナイトメア対応のため12sチャンス区間以外は無視
                        if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.HendouBaseTime == HendouBaseTime.s12)
                        {
                            layerContents.Play();
                            StartCoroutine(PlayAori());
                        }
                        else
                        {
                            // In this branch the aori movie prepared on acceptance is never
                            // played.
                            DebugManager.Log("12s変動以外の状態で咲乱舞煽りコマンドが入力されました。当該演出は無視されます。", DebugLogLevel.WARN);
                        }
                        break;
                    case "A711":
                    case "A712":
                    case "A713":
                    case "A714":
                    case "A715":
                        // The SP sequence starts only while this component is active and enabled.
                        if (isActiveAndEnabled)
                        {
                            StartCoroutine(PlaySP());
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 予告
        /// </summary>
        /// <returns></returns>
        private IEnumerator PlayYokoku()
        {
            // Sounds, background, red stop effect and the sakura entrance movie start together.
            // The sakura movie is chosen by key in the Play call rather than prepared at
            // acceptance.
            SoundManager.Play(SoundId.SE_咲乱舞開始音_ジャパン_咲乱舞予告_);
            SoundManager.Play(SoundId.SE_咲乱舞__の声_ジャパン_咲乱舞予告_マリン_);
            SoundManager.Play(SoundId.SE_咲乱舞音_ジャパン_咲乱舞予告_);

            movieBG.Play();
            movieEffect.Play();
            movieSakura.Play(ID, "桜_登場");

            // With isSP set, the effect is swapped to 停止_SP1 one frame later. The next
            // movieEffect.Play, such as the first one in PlaySP, then shows SP1 instead of the red
            // effect.
            if (isSP)
            {
                yield return StartCoroutine(Util.WaitForFrames(1));
                movieEffect.SetMovie(ID, "停止_SP1", CriManaPlayer.SetMode.New);
                movieEffect.Prepare();
            }

            yield return StartCoroutine(Util.WaitForFrames(1));
        }

        /// <summary>
        /// SP予告
        /// </summary>
        /// <returns></returns>
        private IEnumerator PlaySP()
        {
            // Plays whatever stop effect is loaded, loads 停止_SP2 one frame later, and waits 200
            // frames before the loop.
            SoundManager.Play(SoundId.SE_スーパー咲乱舞開始音_ジャパン_咲乱舞予告_);
            SoundManager.Play(SoundId.SE_スーパー咲乱舞_の声_ジャパン_咲乱舞予告_マリン_);
            SoundManager.Play(SoundId.SE_スーパー咲乱舞音_ジャパン_咲乱舞予告_);
            movieEffect.Play();

            yield return StartCoroutine(Util.WaitForFrames(1));
            movieEffect.SetMovie(ID, "停止_SP2", CriManaPlayer.SetMode.New);
            movieEffect.Prepare();

            yield return StartCoroutine(Util.WaitForFrames(200));

            // Passes 0 to 2 play SP2. Pass 3 plays SP2 once more and then loads SP3, so SP3
            // appears only through the Play after the loop, 100 frames before the coroutine ends.
            int cnt = 0;
            while (cnt < 4)
            {
                movieEffect.Play();
                if (cnt == 3)
                {
                    movieEffect.SetMovie(ID, "停止_SP3", CriManaPlayer.SetMode.New);
                    movieEffect.Prepare();
                }
                yield return StartCoroutine(Util.WaitForFrames(90));
                cnt++;
            }
            movieEffect.Play();
            yield return StartCoroutine(Util.WaitForFrames(100));
        }

        /// <summary>
        /// 前兆
        /// </summary>
        /// <returns></returns>
        private IEnumerator PlayZencho()
        {
            SoundManager.Play(SoundId.SE_咲乱舞前兆音_ジャパン_咲乱舞予告_);
            // Plays the sakura movie prepared by the A702 handler.
            movieSakura.Play();
            yield return StartCoroutine(Util.WaitForFrames(1));
        }

        /// <summary>
        /// 煽り
        /// </summary>
        /// <returns></returns>
        private IEnumerator PlayAori()
        {
            SoundManager.Play(SoundId.SE_煽り音_ジャパン_咲乱舞予告_);
            // Plays the aori movie together with the background, which only the A701 handler
            // loads.
            movieSakuraAori.Play();
            movieBG.Play();
            yield return StartCoroutine(Util.WaitForFrames(1));
        }

        private void EndHendou()
        {
            // Clearing isSP here stops one spin's SP flag from changing the next PlayYokoku.
            isSP = false;
            layerContents.Stop();
        }
    }
}
