/*
 * Runs the fan notice layer, assembling it from three groups of commands. A401 to A403 set the
 * timing pattern, A411 to A41D set the fan type and fan file names, and A421 to A424 set the frame
 * and falling-object file names. Once all commands are accepted, Prepare loads the movies the
 * pattern needs. Processing A401 to A403 then runs Play, which follows the pattern's timeline and
 * may open a window where button presses open and close a back fan. Play ends by stopping the
 * layer itself, and the static isOugiShow flag is true for most of that timeline.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LayerContents0066
{
    /// <summary>扇演出レイヤー
    /// </summary>
    public class LayerContents0066 : MonoBehaviour
    {
        /// <summary>
        /// Chosen by A401 to A403 when they are accepted; InnerPrepare uses it to pick which movies
        /// to load and Play to pick the timeline, so both must see the same value.
        /// </summary>
        enum Pattern
        {
            未定義,
            リーチ後即閉開,
            SP分岐時開く,
            SP分岐時FO,
            SP直前即閉開,
        }

        const string ID = "Y_JM_005";

        LayerContents layerContents;
        Pattern pattern;

        [Header("動画レイヤー")]
        public MovieController movieOugi1;
        public MovieController movieOugi2;
        public MovieController movieUraOugi1;
        public MovieController movieUraOugi2;
        public MovieController movieObj1;
        public MovieController movieObj2;
        public MovieController movieFurimono;

        /// <summary>
        /// Set only by A401 to A403, so Prepare does nothing in a round with no fan pattern
        /// command.
        /// </summary>
        bool isReadyToPlay = false;

        /// <summary>
        /// The file-name fields are only ever assigned, never cleared, so if a round lacks one of
        /// the command groups, InnerPrepare uses names left from an earlier round.
        /// </summary>
        string movieFilenameFurimono;

        string movieFilenameWakuFast;
        string movieFilenameWakuClose;
        string movieFilenameWakuOpen;

        string movieFilenameOugiFast;
        string movieFilenameOugiClose;
        string movieFilenameOugiOpen;

        /// <summary>
        /// Set through oogiTypeCommands and sent to the mission check; Play has lamp patterns only
        /// for the first five types.
        /// </summary>
        OogiType oogiType;

        /// <summary>
        /// Flips on each accepted press; Prepare resets it to false, so the first press of a round
        /// plays movieUraOugi2.
        /// </summary>
        bool buttonOpenReverse;
        /// <summary>
        /// Gates presses and is cleared for 16 frames by CoolDown; buttonWindowOpen records whether
        /// Play's window is still open, so a cooldown that ends after the window closes does not
        /// reopen it.
        /// </summary>
        bool allowButton;
        bool buttonWindowOpen;

        [System.NonSerialized]
        public static bool isOugiShow = false;

        /// <summary>扇開放種類コマンドごとの扇種類設定
        /// </summary>
        Dictionary<string, System.Action> oogiTypeCommands = new Dictionary<string, System.Action>();

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();

            //  各種イベント登録
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onAfterAcceptAllCommands += Prepare;
            SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
            SingletonMonoBehaviour<EventHook>.instance.onPushActionButton += OnPushActionButton;

            //  扇開放種類
            oogiTypeCommands.Add("A411", () => oogiType = OogiType.ID1_春);
            oogiTypeCommands.Add("A412", () => oogiType = OogiType.ID2_夏);
            oogiTypeCommands.Add("A413", () => oogiType = OogiType.ID3_秋);
            oogiTypeCommands.Add("A414", () => oogiType = OogiType.ID4_冬);
            oogiTypeCommands.Add("A415", () => oogiType = OogiType.ID5_赤);
            oogiTypeCommands.Add("A416", () => oogiType = OogiType.ID6_シャチ);
            oogiTypeCommands.Add("A417", () => oogiType = OogiType.ID7_魚群);
            oogiTypeCommands.Add("A418", () => oogiType = OogiType.ID8_マリン);
            oogiTypeCommands.Add("A419", () => oogiType = OogiType.ID9_日本海);
            oogiTypeCommands.Add("A41A", () => oogiType = OogiType.ID10_サム);
            oogiTypeCommands.Add("A41B", () => oogiType = OogiType.ID11_ミスマリン);
            oogiTypeCommands.Add("A41C", () => oogiType = OogiType.ID12_クジラッキー);
            oogiTypeCommands.Add("A41D", () => oogiType = OogiType.ID13_クジラブリー);
        }

        /// <summary>ボタンが押された時の処理。裏扇開閉
        /// </summary>
        void OnPushActionButton()
        {
            if (!isActiveAndEnabled) return;
            if (!allowButton) return;
            // Every accepted press also plays the premium fan sound and sets lamp pattern 262.
            if (buttonOpenReverse) movieUraOugi1.Play(); else movieUraOugi2.Play();

            SoundManager.Play(SoundId.SE_プレミア扇音_ジャパン_扇予告_, -1);
            SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(262);

            buttonOpenReverse = !buttonOpenReverse;

            // With a 16-frame cooldown, a press at frame 0 blocks the next press until frame 16,
            // and only if the window is still open then.
            StartCoroutine(CoolDown());
        }

        IEnumerator CoolDown()
        {
            allowButton = false;
            yield return StartCoroutine(Util.WaitForFrames(16));
            // CoolDown restores this only while Play's press window is still open.
            allowButton = buttonWindowOpen;
        }
        
        void AcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                //  扇演出情報
                case "A401":
                case "A402":
                case "A403":

                    // A nested switch picks the pattern, and the flag set after it applies to all
                    // three commands.
                    switch (cmd.command)
                    {
                        case "A401":

                            pattern = Pattern.リーチ後即閉開;
                            break;

                        case "A402":

                            // A402 becomes the fade-out pattern when a rough-wave result appears
                            // in the normal reach, or on any normal reach; otherwise the fans open
                            // at the SP branch.
                            if (SingletonMonoBehaviour<DirectorManager>.instance.isAranamiInNR &&
                                SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAranami)
                            {
                                pattern = Pattern.SP分岐時FO;
                            }
                            else if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsNormalReach)
                            {
                                pattern = Pattern.SP分岐時FO;
                            }
                            else
                            {
                                pattern = Pattern.SP分岐時開く;
                            }
                            break;

                        case "A403":

                            pattern = Pattern.SP直前即閉開;
                            break;
                    }

                    //  プレロード読み込み
                    isReadyToPlay = true;

                    break;

                //  扇開放種類
                case "A411":
                case "A412":
                case "A413":
                case "A414":
                case "A415":
                case "A416":
                case "A417":
                case "A418":
                case "A419":
                case "A41A":
                case "A41B":
                case "A41C":
                case "A41D":

                    // Sets oogiType; the key is safe because only these thirteen commands reach
                    // this line.
                    oogiTypeCommands[cmd.command]();

                    // Names are built from the command, so A411 gives "A411_扇_閉じる", "A411_扇_開く"
                    // and "A411_扇_SP", each resolved with ID.
                    movieFilenameOugiClose = DefineManager.GetMovieFileName(ID, cmd.command + "_扇_閉じる");
                    movieFilenameOugiOpen = DefineManager.GetMovieFileName(ID, cmd.command + "_扇_開く");
                    movieFilenameOugiFast = DefineManager.GetMovieFileName(ID, cmd.command + "_扇_SP");

                    break;

                //  扇枠演出法
                case "A421":
                case "A422":
                case "A423":
                case "A424":

                    // Each of A421 to A424 replaces all four frame and falling-object names at
                    // once.
                    movieFilenameFurimono = DefineManager.GetMovieFileName(ID, cmd.command + "_降りもの");

                    movieFilenameWakuClose = DefineManager.GetMovieFileName(ID, cmd.command + "_枠_閉じる");
                    movieFilenameWakuOpen = DefineManager.GetMovieFileName(ID, cmd.command + "_枠_開く");
                    movieFilenameWakuFast = DefineManager.GetMovieFileName(ID, cmd.command + "_枠_SP");

                    break;
            }
        }

        void OnAllCommandProcessed()
        {
        }

        void ProcessCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "A401":
                case "A402":
                case "A403":

                    // Every pattern command starts the same Play coroutine, which follows the
                    // pattern chosen at accept time.
                    layerContents.Play();

                    StartCoroutine(Play());
                    break;
            }
        }

        IEnumerator Play()
        {
            isOugiShow = true;

            SingletonMonoBehaviour<PlayerManager>.instance.missionData.CheckOogiDirection(oogiType);

            //  扇の種類に応じたランプ演出
            switch (oogiType)
            {
                case OogiType.ID1_春:
                    SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(205);
                    break;

                case OogiType.ID2_夏:
                    SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(206);
                    break;

                case OogiType.ID3_秋:
                    SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(207);
                    break;

                case OogiType.ID4_冬:
                    SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(208);
                    break;

                case OogiType.ID5_赤:
                    SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(209);
                    break;
            }

            SoundManager.Play(SoundId.SE_扇開放音_ジャパン_扇予告_, -1);

            movieFurimono.Play();

            switch (pattern)
            {
                case Pattern.リーチ後即閉開:
                case Pattern.SP直前即閉開:

                    movieOugi1.Play();

                    movieObj1.Play();

                    // The fast patterns show the fan and frame with no button window; the falling
                    // objects stop after 16 frames.
                    yield return StartCoroutine(Util.WaitForFrames(16));

                    movieFurimono.Stop();

                    break;

                case Pattern.SP分岐時開く:

                    movieOugi1.Play();
                    movieObj1.Play();

                    yield return StartCoroutine(Util.WaitForFrames(16));

                    //  表ボタンでの操作可能時間
                    allowButton = true;
                    buttonWindowOpen = true;
                    yield return StartCoroutine(Util.WaitForFrames(160));
                    allowButton = false;
                    buttonWindowOpen = false;

                    yield return StartCoroutine(Util.WaitForFrames(16));

                    //  裏扇演出が再生中の場合はここで停止にする
                    movieUraOugi1.Stop();
                    movieUraOugi2.Stop();

                    // The open movies start before the closed ones stop, which avoids a frame with
                    // no fan on screen.
                    movieOugi2.Play();
                    movieObj2.Play();

                    movieOugi1.Stop();
                    movieObj1.Stop();

                    movieFurimono.Stop();

                    break;

                //  指定時間で扇表演出の表示を完了する
                case Pattern.SP分岐時FO:

                    movieOugi1.Play();

                    movieObj1.Play();

                    yield return StartCoroutine(Util.WaitForFrames(16));

                    //  表ボタンでの操作可能時間
                    allowButton = true;
                    buttonWindowOpen = true;
                    yield return StartCoroutine(Util.WaitForFrames(128));
                    allowButton = false;
                    buttonWindowOpen = false;

                    yield return StartCoroutine(Util.WaitForFrames(32));

                    //  裏扇演出が再生中の場合はここで停止にする
                    movieUraOugi1.Stop();
                    movieUraOugi2.Stop();

                    // The fade-out pattern ends on a 25-frame fade instead of switching to an open
                    // movie.
                    movieOugi1.FadeOut(25, true);
                    movieObj1.FadeOut(25, true);
                    movieFurimono.FadeOut(25, true);
                    break;
            }

            // From the start of Play, isOugiShow clears at frame 46 for the fast patterns, 222 for
            // the open pattern and 206 for the fade-out pattern, and the layer stops 20 frames
            // later.
            yield return StartCoroutine(Util.WaitForFrames(30));

            isOugiShow = false;

            yield return StartCoroutine(Util.WaitForFrames(20));

            //  自動終了する
            layerContents.Stop();
        }

        void Prepare()
        {
            // Runs after every accept, but loads only after a pattern command, since it clears the
            // flag at once.
            if (!isReadyToPlay) return;

            isReadyToPlay = false;

            buttonOpenReverse = false;
            // Button state is reset here so nothing carries over from an earlier round.
            allowButton = false;
            buttonWindowOpen = false;

            layerContents.Prepare();

            // Loading runs in a coroutine because InnerPrepare waits between setting and preparing
            // movies.
            StartCoroutine(InnerPrepare());
        }

        IEnumerator InnerPrepare()
        {
            // In every pattern, movies are set, then four frames pass, then they are prepared; the
            // undefined pattern loads nothing.
            switch (pattern)
            {
                case Pattern.リーチ後即閉開:
                case Pattern.SP直前即閉開:

                    movieFurimono.SetMovie(movieFilenameFurimono, CriManaPlayer.SetMode.SetOnly);
                    movieOugi1.SetMovie(movieFilenameOugiFast, CriManaPlayer.SetMode.SetOnly);
                    movieObj1.SetMovie(movieFilenameWakuFast, CriManaPlayer.SetMode.SetOnly);

                    yield return StartCoroutine(Util.WaitForFrames(4));

                    movieFurimono.Prepare();
                    movieOugi1.Prepare();
                    movieObj1.Prepare();

                    break;

                case Pattern.SP分岐時開く:

                    movieFurimono.SetMovie(movieFilenameFurimono, CriManaPlayer.SetMode.SetOnly);

                    movieOugi1.SetMovie(movieFilenameOugiClose, CriManaPlayer.SetMode.SetOnly);
                    // The back fan opens with the first press (movieUraOugi2, like movieOugi2) and closes
                    // with the next (movieUraOugi1, like movieOugi1).
                    movieUraOugi1.SetMovie(movieFilenameOugiClose, CriManaPlayer.SetMode.SetOnly);
                    movieUraOugi2.SetMovie(movieFilenameOugiOpen, CriManaPlayer.SetMode.SetOnly);
                    movieObj1.SetMovie(movieFilenameWakuClose, CriManaPlayer.SetMode.SetOnly);

                    // The open fan and frame are loaded now so that Play can switch to them
                    // without waiting when the window closes.
                    movieOugi2.SetMovie(movieFilenameOugiOpen, CriManaPlayer.SetMode.SetOnly);
                    movieObj2.SetMovie(movieFilenameWakuOpen, CriManaPlayer.SetMode.SetOnly);

                    yield return StartCoroutine(Util.WaitForFrames(4));

                    movieFurimono.Prepare();

                    movieOugi1.Prepare();
                    movieUraOugi1.Prepare();
                    movieUraOugi2.Prepare();
                    movieObj1.Prepare();

                    movieOugi2.Prepare();
                    movieObj2.Prepare();

                    break;

                case Pattern.SP分岐時FO:

                    movieFurimono.SetMovie(movieFilenameFurimono, CriManaPlayer.SetMode.SetOnly);

                    movieOugi1.SetMovie(movieFilenameOugiClose, CriManaPlayer.SetMode.SetOnly);
                    movieObj1.SetMovie(movieFilenameWakuClose, CriManaPlayer.SetMode.SetOnly);

                    yield return StartCoroutine(Util.WaitForFrames(4));

                    movieFurimono.Prepare();
                    movieOugi1.Prepare();
                    movieObj1.Prepare();

                    break;
            }
        }
    }
}
