/*
 * Plays announcement telops and effects for the F211 to F224 command patterns. Accepting one
 * records a Pattern and prepares the movies, and the next onEndHendou plays the matching scenario
 * once and resets the pattern to なし. Separately, accepting SENPUKU_END arms a flag, and the next
 * onStartHendou consumes it to show the end-of-hiding telop and sounds. The chance and continue
 * scenarios only time the telop. The bonus scenario also drives ReelController's blank-promotion
 * state and reel visibility, and ends after R_KY_011.GetLastDuration frames.
 */
using System.Collections;
using UnityEngine;
using Pattern = R_KY_011.R_KY_011.Pattern;

namespace R_KY_011
{
    /// <summary>
    /// 小役ゲーム(JUB)スタート煽り制御
    /// </summary>
    public class LayerContents0138 : MonoBehaviour
    {
        private const string ID = "R_KY_011";
        private LayerContents layerContents;
        public MovieController movieTelop;
        public MovieController movieRyuhai;
        public MovieController movieGyogun;
        public MovieController movieZugara;
        public MovieController movieEffectBack;
        public MovieController movieEffectFront;

        // 制御用
        private Pattern pattern;
        /// <summary>
        /// Armed by accepting SENPUKU_END and cleared by the first onStartHendou after it, so the
        /// telop shows once per arming.
        /// </summary>
        private bool isReadySenpukuStop = false;

        private void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onEndHendou += OnEndhendou;
            SingletonMonoBehaviour<EventHook>.instance.onStartHendou += OnStartHendou;
        }

        /// <summary>
        /// コマンド受付
        /// </summary>
        /// <param name="cmd"></param>
        private void AcceptCommand(CommandManager.Command cmd)
        {
            // Runs for every accepted command, so the pattern switch runs on each acceptance, not
            // only for F2xx commands.
            AcceptJapanChanceCommand(cmd);
            if (cmd.command == "SENPUKU_END") isReadySenpukuStop = true;
        }

        /// <summary>
        /// 変動開始で潜伏停止
        /// </summary>
        private void OnStartHendou(string time)
        {
            if(!isReadySenpukuStop) return;
            isReadySenpukuStop = false;

            // テロップ
            layerContents.Prepare();
            // The telop is set and played straight away without a Prepare call, unlike the telops
            // prepared on acceptance.
            movieTelop.SetMovie(ID, "潜伏終了テロップ", CriManaPlayer.SetMode.New);
            movieTelop.Play();

            // SE
            SoundManager.PlayDebug(SoundId.SE_一発告知音_ショート_);
            SoundManager.Play(SoundId.SE_ジャパンチャンス_突入の声_オープニング_突確_マリン_);
        }

        /// <summary>
        /// Japanチャンス系制御
        /// </summary>
        /// <param name="cmd"></param>
        private void AcceptJapanChanceCommand(CommandManager.Command cmd)
        {
            // SetPattern leaves pattern unchanged for commands outside F211 to F224. While a
            // pattern is pending, any other accepted command therefore repeats the preparation
            // below for that pattern.
            SetPattern(cmd.command);
            switch (pattern)
            {
                case Pattern.チャンス突入:
                    layerContents.Prepare();
                    movieTelop.SetMovie(ID, "チャンステロップ", CriManaPlayer.SetMode.New);
                    movieTelop.Prepare();
                    break;
                case Pattern.チャンス継続:
                    layerContents.Prepare();
                    movieTelop.SetMovie(ID, "継続テロップ", CriManaPlayer.SetMode.New);
                    movieTelop.Prepare();
                    break;
                // The bonus patterns also prepare the background and both effect layers that
                // ScenarioBonus plays.
                case Pattern.突入からボーナス:
                    layerContents.Prepare();
                    movieTelop.SetMovie(ID, "チャンステロップ", CriManaPlayer.SetMode.New);
                    movieTelop.Prepare();
                    movieRyuhai.SetMovie(ID, "JUB_流背", CriManaPlayer.SetMode.New);
                    movieRyuhai.Prepare();
                    movieEffectBack.SetMovie(ID, "JUB_キラ", CriManaPlayer.SetMode.New);
                    movieEffectBack.Prepare();
                    movieEffectFront.SetMovie(ID, "JUB_ライト", CriManaPlayer.SetMode.New);
                    movieEffectFront.Prepare();
                    break;
                case Pattern.継続からボーナス:
                    layerContents.Prepare();
                    movieTelop.SetMovie(ID, "継続テロップ", CriManaPlayer.SetMode.New);
                    movieTelop.Prepare();
                    movieRyuhai.SetMovie(ID, "JUB_流背", CriManaPlayer.SetMode.New);
                    movieRyuhai.Prepare();
                    movieEffectBack.SetMovie(ID, "JUB_キラ", CriManaPlayer.SetMode.New);
                    movieEffectBack.Prepare();
                    movieEffectFront.SetMovie(ID, "JUB_ライト", CriManaPlayer.SetMode.New);
                    movieEffectFront.Prepare();
                    break;
            }
        }

        /// <summary>
        /// パターン設定
        /// </summary>
        /// <param name="cmd"></param>
        private void SetPattern(string cmd)
        {
            // Commands come in pairs per pattern; for example, F221 and F222 both give 突入からボーナス.
            switch (cmd)
            {
                case "F211":
                case "F212":
                    pattern = Pattern.チャンス突入;
                    break;
                case "F213":
                case "F214":
                    pattern = Pattern.チャンス継続;
                    break;
                case "F221":
                case "F222":
                    pattern = Pattern.突入からボーナス;
                    break;
                case "F223":
                case "F224":
                    pattern = Pattern.継続からボーナス;
                    break;
            }
        }

        /// <summary>
        /// 発動演出開始
        /// </summary>
        private void OnEndhendou()
        {
            switch (pattern)
            {
                case Pattern.チャンス突入:
                    layerContents.Play();
                    StartCoroutine(ScenarioChance());
                    break;
                case Pattern.チャンス継続:
                    layerContents.Play();
                    StartCoroutine(ScenarioContinue());
                    break;
                case Pattern.突入からボーナス:
                case Pattern.継続からボーナス:
                    layerContents.Play();
                    StartCoroutine(ScenarioBonus());
                    break;
            }
            // Reset after every onEndHendou, so a pattern plays at most once, and a later spin
            // with no new command plays nothing here.
            pattern = Pattern.なし;
        }

        /// <summary>
        /// Records a count in the second argument of CheckAtariCount. The telop then shows at frame
        /// 48, or at frame 112 when the result is not IsNormal341, and stops 575 frames later.
        /// </summary>
        private IEnumerator ScenarioChance()
        {
            SingletonMonoBehaviour<PlayerManager>.instance.missionData.CheckAtariCount(0, 1, 0);
            yield return StartCoroutine(Util.WaitForFrames(48));

            if (!SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsNormal341)
            {
                // 好位置だったらちょっとズラす（☆の表示より後になるようにする）
                yield return StartCoroutine(Util.WaitForFrames(64));
            }

            movieTelop.Play();
            yield return StartCoroutine(Util.WaitForFrames(575));
            movieTelop.Stop();
            yield return StartCoroutine(Util.WaitForFrames(1));
        }

        /// <summary>
        /// Same timing as ScenarioChance, without the mission count.
        /// </summary>
        private IEnumerator ScenarioContinue()
        {
            yield return StartCoroutine(Util.WaitForFrames(48));

            if (!SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsNormal341)
            {
                // 好位置だったらちょっとズラす（☆の表示より後になるようにする）
                yield return StartCoroutine(Util.WaitForFrames(64));
            }

            movieTelop.Play();
            yield return StartCoroutine(Util.WaitForFrames(575));
            movieTelop.Stop();
            yield return StartCoroutine(Util.WaitForFrames(1));
        }

        /// <summary>
        /// Timeline from the start: the count is recorded in the third argument, the telop plays at
        /// frame 48, and the effects and blank-promotion state start at 248. The telop movie is
        /// swapped at 278, and the reels are hidden as the new telop plays at 348. The telop stops
        /// GetLastDuration frames after that.
        /// </summary>
        private IEnumerator ScenarioBonus()
        {
            SingletonMonoBehaviour<PlayerManager>.instance.missionData.CheckAtariCount(0, 0, 1);
            yield return StartCoroutine(Util.WaitForFrames(48));

            // テロップ：突/継続
            movieTelop.Play();
            yield return StartCoroutine(Util.WaitForFrames(200));

            // 演出開始
            movieRyuhai.Play();
            movieEffectBack.Play();
            movieEffectFront.Play();
            SingletonMonoBehaviour<ReelController>.instance.SetBlankShokakuState(true);
            SoundManager.Play(SoundId.SE_昇格スクロール音_ジャパン_);

            // テロップ切り替え
            yield return StartCoroutine(Util.WaitForFrames(30));
            // This only loads the bonus telop; it starts with the Play 70 frames later.
            movieTelop.SetMovie(ID, "ボーナステロップ", CriManaPlayer.SetMode.New);

            // 盤面停止
            yield return StartCoroutine(Util.WaitForFrames(70));
            // The blank-promotion state set 100 frames earlier is cleared before the reels are
            // hidden. The front effect then fades over 25 frames as the bonus telop starts.
            SingletonMonoBehaviour<ReelController>.instance.SetBlankShokakuState(false);
            SingletonMonoBehaviour<ReelController>.instance.SetReelsVisible(false);

            // テロップ再生
            movieTelop.Play();
            movieEffectFront.FadeOut(25);

            // 終了
            yield return StartCoroutine(Util.WaitForFrames(R_KY_011.GetLastDuration()));
            movieTelop.Stop();
            yield return StartCoroutine(Util.WaitForFrames(1));
        }
    }

}
