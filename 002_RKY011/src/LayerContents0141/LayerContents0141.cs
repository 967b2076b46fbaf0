/*
 * Shows a chance-pattern effect behind three reel positions. EF01 prepares the same movie on the
 * top, centre and bottom layers, and its process event plays all three with a sound. Any accepted
 * command starting with EF1 moves those layers horizontally, to match the symbol arrangement that
 * ReelController returns for the requested pattern.
 */
using UnityEngine;

namespace LayerContents0141
{
    /// <summary>
    /// チャンス目の背後レイヤー制御
    /// </summary>
    public class LayerContents0141 : MonoBehaviour
    {
        private const string ID = "Y_KY_003";
        private LayerContents layerContents;
        [Header("動画レイヤー")]
        public MovieController movieTop;
        public MovieController movieCenter;
        public MovieController movieBottom;
        /// <summary>
        /// Digit taken from the fourth character of an EF1x command; for example, EF13 gives 3.
        /// </summary>
        private int targetDeme;
        // 配置毎の位置(ずらす数の調整用)
        private int[] positionX = { 96, 0, -96 };
        // 中央から固定方向にずれる距離
        private const int ABS_POS_X_FROM_C = 96;

        private void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            // 入力コマンド毎の処理
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += c => AcceptCommand(c);
            // 発動コマンド毎の処理
            SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += c => ProcessCommand(c);
        }

        /// <summary>
        /// 受付時の処理
        /// </summary>
        /// <param name="cmd"></param>
        private void AcceptCommand(CommandManager.Command cmd)
        {
            // チャンス目図柄停止時(判定前)の制御
            if (cmd.command == "EF01")
            {
                layerContents.Prepare();
                movieTop.SetMovie(ID, "チャンス目", CriManaPlayer.SetMode.New);
                movieTop.Prepare();
                movieCenter.SetMovie(ID, "チャンス目", CriManaPlayer.SetMode.New);
                movieCenter.Prepare();
                movieBottom.SetMovie(ID, "チャンス目", CriManaPlayer.SetMode.New);
                movieBottom.Prepare();
            }

            // チャンス目の図柄ずらし
            if (cmd.command.StartsWith("EF1"))
            {
                // 何デメになるか数値に変換、設定用関数に渡す
                targetDeme = int.Parse(cmd.command[3].ToString());
                // int.Parse needs that fourth character to be a digit. A three-character command
                // or a non-digit throws before SetChanceme runs.
                SetChanceme(targetDeme);
            }
        }

        /// <summary>
        /// 発動時の処理
        /// </summary>
        /// <param name="cmd"></param>
        private void ProcessCommand(CommandManager.Command cmd)
        {
            // チャンス目図柄停止時(判定前)SE/演出再生制御
            if (cmd.command == "EF01")
            {
                SoundManager.Play(SoundId.SE_チャンス目音_ジャパン_チャンス目前兆予告_);
                layerContents.Play();
                movieTop.Play();
                movieCenter.Play();
                movieBottom.Play();
            }
        }

        /// <summary>
        /// チャンス目指定デメで再生
        /// </summary>
        /// <param name="deme"></param>
        private void SetChanceme(int deme)
        {
            // Each element of arr indexes positionX, so it must be 0, 1 or 2: 0 gives X 96, 1
            // gives 0, and 2 gives -96. The new X of each layer is applied through Util.SetX.
            int[] arr = SingletonMonoBehaviour<ReelController>.instance.SetChanceDeme(deme);

            // ずらしたX座標を元々と同じ方向に設定、配置順毎に決められた値で固定位置を調整
            movieTop.transform.localPosition = Util.SetX(movieTop.transform.localPosition, positionX[arr[0]]);
            // The centre layer reads arr[2] and the bottom layer arr[1], not in array order.
            movieCenter.transform.localPosition = Util.SetX(movieCenter.transform.localPosition, positionX[arr[2]]);
            movieBottom.transform.localPosition = Util.SetX(movieBottom.transform.localPosition, positionX[arr[1]]);
        }
    }
}
