/*
 * Plays a three-slot character-passing notice. Accepting one of the commands A041 to A055 picks up
 * to three character and telop movies plus a sound per slot. Processing a command in the same
 * range then plays the slots one after another from a coroutine. AcceptCommand fills the shared
 * arrays and timing flags and sets isReady. ProcessCommand starts playback only while isReady is
 * set and clears it, so each acceptance yields at most one playback. Index 0, 1, 2 means the same
 * slot in the movie, file-name, sound and suffix arrays.
 */
using System.Collections;
using UnityEngine;

namespace LayerContents0130
{
    /// <summary>
    /// 猪鹿蝶の予告レイヤー制御
    /// </summary>
    public class LayerContents0130 : MonoBehaviour
    {
        /// <summary>
        /// Scene ID passed to DefineManager.GetMovieFileName for every movie key built from a
        /// command and a suffix.
        /// </summary>
        private const string ID = "Y_JM_012";
        private LayerContents layerContents;
        [Header("動画レイヤー")]
        public MovieController[] movieCharacters = new MovieController[3];
        public MovieController[] movieTelops = new MovieController[3];
        private string[] movieCharaFileName = new string[3];
        private string[] movieTelopFileName = new string[3];
        /// <summary>
        /// Nullable so that a slot can have no sound; ExecuteStep plays a sound only for a non-null
        /// entry. AcceptCommand writes only the slots named for the command, so a slot it skips
        /// keeps the value from an earlier command. A055 is the exception: it explicitly clears
        /// slots 1 and 2.
        /// </summary>
        private SoundId?[] soundId = { null, null, null };
        // 各図柄で使用する動画のキーのサフィックス
        private string[] telopKeySuffix = { "_R", "_C", "_L" };
        /// <summary>
        /// Keys are the command plus a suffix. For example, A043 gives telop keys A043_R, A043_C,
        /// A043_L and character keys A043_1, A043_2, A043_3 for slots 0, 1, 2.
        /// </summary>
        private string[] charaKeySuffix = { "_1", "_2", "_3" };
        /// <summary>
        /// Timing flags that Play reads to choose its per-step delays; AcceptCommand resets and
        /// sets them for each accepted command.
        /// </summary>
        private bool isSameTiming2to3 = false;
        private bool isSameTimingAll = false;
        /// <summary>
        /// Set when a command has been prepared and cleared when playback starts, so a process
        /// event with no preceding acceptance plays nothing.
        /// </summary>
        private bool isReady = false;

        private void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            // Acceptance events drive preparation and process events drive playback, both from the
            // shared EventHook.
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
        }

        /// <summary>
        /// 受付時の予告動画生成
        /// </summary>
        /// <param name="cmd"></param>
        private void AcceptCommand(CommandManager.Command cmd)
        {
            // 入力されたコマンドで分岐
            switch (cmd.command)
            {
                // First pass chooses the sound per slot. A04E and A04F have no case here, so all
                // their slots keep the sounds set by earlier commands.
                case "A041":
                    soundId[0] = SoundId.SE_イノシシ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A042":
                    soundId[0] = SoundId.SE_イノシシ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[1] = SoundId.SE_シカ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A043":
                    soundId[0] = SoundId.SE_イノシシ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[1] = SoundId.SE_シカ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[2] = SoundId.SE_チョウ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A044":
                    soundId[0] = SoundId.SE_イノシシ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[1] = SoundId.SE_シカ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[2] = SoundId.SE_ツル出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A045":
                    soundId[0] = SoundId.SE_イノシシ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[1] = SoundId.SE_シカ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A046":
                    soundId[0] = SoundId.SE_イノシシ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[1] = SoundId.SE_シカ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A047":
                    soundId[0] = SoundId.SE_イノシシ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[1] = SoundId.SE_シカ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[2] = SoundId.SE_飛脚サム出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A048":
                    soundId[0] = SoundId.SE_イノシシ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[1] = SoundId.SE_シカ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[2] = SoundId.SE_チョウ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A049":
                    soundId[0] = SoundId.SE_イノシシ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[2] = SoundId.SE_ツル出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A04A":
                    soundId[0] = SoundId.SE_イノシシ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A04B":
                    soundId[0] = SoundId.SE_イノシシ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A04C":
                    soundId[0] = SoundId.SE_イノシシ出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[2] = SoundId.SE_飛脚サム出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A04D":
                    soundId[2] = SoundId.SE_ツル出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A050":
                    soundId[2] = SoundId.SE_飛脚サム出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A051":
                    soundId[0] = SoundId.SE_サル出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A052":
                    soundId[0] = SoundId.SE_サル出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[1] = SoundId.SE_サル出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A053":
                    soundId[0] = SoundId.SE_サル出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[1] = SoundId.SE_サル出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[2] = SoundId.SE_サル出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A054":
                    soundId[0] = SoundId.SE_サル出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[1] = SoundId.SE_サル出現音_ジャパン_テンパイ後キャラ通過予告_;
                    soundId[2] = SoundId.SE_サル出現音_ジャパン_テンパイ後キャラ通過予告_;
                    break;
                case "A055":
                    soundId[0] = SoundId.SE_見ざる聞かざる出現音_ジャパン_テンパイ後キャラ通過予告_;
                    // Only slot 0 keeps a sound for A055.
                    soundId[1] = null;
                    soundId[2] = null;
                    break;
            }

            // Second pass: every command from A041 to A055 prepares the layer and movies, and any
            // other command is ignored.
            switch (cmd.command)
            {
                case "A041":
                case "A042":
                case "A043":
                case "A044":
                case "A045":
                case "A046":
                case "A047":
                case "A048":
                case "A049":
                case "A04A":
                case "A04B":
                case "A04C":
                case "A04D":
                case "A04E":
                case "A04F":
                case "A050":
                case "A051":
                case "A052":
                case "A053":
                case "A054":
                case "A055":
                    {
                        layerContents.Prepare();
                        for (int i = 0; i < 3; i++)
                        {
                            // A key with no movie yields an empty or null name, and that slot's
                            // movie is then neither set nor prepared. ExecuteStep skips a slot
                            // whose character name is empty.
                            movieTelopFileName[i] = DefineManager.GetMovieFileName(ID, cmd.command + telopKeySuffix[i]);
                            if (!string.IsNullOrEmpty(movieTelopFileName[i]))
                            {
                                movieTelops[i].SetMovie(movieTelopFileName[i], CriManaPlayer.SetMode.New);
                                movieTelops[i].Prepare();
                            }
                            movieCharaFileName[i] = DefineManager.GetMovieFileName(ID, cmd.command + charaKeySuffix[i]);
                            if (!string.IsNullOrEmpty(movieCharaFileName[i]))
                            {
                                movieCharacters[i].SetMovie(movieCharaFileName[i], CriManaPlayer.SetMode.New);
                                movieCharacters[i].Prepare();
                            }
                        }
                        // Both flags are cleared first so the previous command's timing does not
                        // carry over. A048 and A054 select the 2-to-3 timing, and A055 the
                        // all-together timing.
                        isSameTiming2to3 = false;
                        isSameTimingAll = false;
                        switch (cmd.command)
                        {
                            case "A048":
                            case "A054":
                                isSameTiming2to3 = true;
                                break;
                            case "A055":
                                isSameTimingAll = true;
                                break;
                        }
                        isReady = true;
                    }
                    break;
            }
        }


        /// <summary>
        /// 発動時の予告動画再生
        /// </summary>
        /// <param name="cmd"></param>
        private void ProcessCommand(CommandManager.Command cmd)
        {

            switch (cmd.command)
            {
                case "A041":
                case "A042":
                case "A043":
                case "A044":
                case "A045":
                case "A046":
                case "A047":
                case "A048":
                case "A049":
                case "A04A":
                case "A04B":
                case "A04C":
                case "A04D":
                case "A04E":
                case "A04F":
                case "A050":
                case "A051":
                case "A052":
                case "A053":
                case "A054":
                case "A055":
                    if (isReady)
                    {
                        // Cleared before starting so a repeated process event without a new
                        // acceptance cannot launch a second playback coroutine.
                        isReady = false;
                        layerContents.Play();
                        StartCoroutine(Play());
                    }
                    break;
            }
        }

        /// <summary>
        /// Waits are cumulative. Default delays 0, 50, 50 fire slots at frames 0, 50, 100. The
        /// 2-to-3 flag gives 0, 95, 5, i.e. frames 0, 95, 100. The all flag gives 90, 5, 5, i.e.
        /// frames 90, 95, 100. In every case slot 2 fires at frame 100 and the telop fade starts
        /// 175 frames later, at frame 275. If both flags were set, the all-timing values would win
        /// because they are assigned last.
        /// </summary>
        private IEnumerator Play()
        {
            int s0DelayFrames = 0;
            int s1DelayFrames = 50;
            int s2DelayFrames = 50;
            if (isSameTiming2to3)
            {
                s1DelayFrames = 95;
                s2DelayFrames = 5;
            }
            if (isSameTimingAll)
            {
                s0DelayFrames = 90;
                s1DelayFrames = 5;
                s2DelayFrames = 5;
            }

            // S0
            yield return StartCoroutine(Util.WaitForFrames(s0DelayFrames));
            ExecuteStep(0);

            // S1
            yield return StartCoroutine(Util.WaitForFrames(s1DelayFrames));
            ExecuteStep(1);

            // S2
            yield return StartCoroutine(Util.WaitForFrames(s2DelayFrames));
            ExecuteStep(2);

            // テロップフェードアウト
            yield return StartCoroutine(Util.WaitForFrames(175));
            // All three telops fade over 25 frames whether or not their slot played.
            movieTelops[0].FadeOut(25, false);
            movieTelops[1].FadeOut(25, false);
            movieTelops[2].FadeOut(25, false);
        }

        /// <summary>
        /// ステップに応じた各図柄の予告再生
        /// </summary>
        /// <param name="step"></param>
        private void ExecuteStep(int step)
        {
            // A slot plays only if it has a character movie, and its telop and sound depend on
            // that same check. A slot with only a telop movie therefore shows nothing.
            if (!string.IsNullOrEmpty(movieCharaFileName[step]))
            {
                if (soundId[step] != null)
                {
                    // The cast from the nullable value is valid because of the null check above.
                    SoundManager.Play((SoundId)soundId[step], -1f);
                }
                movieCharacters[step].Play();
                movieTelops[step].Play();
            }
        }
    }
}
