/*
 * Shows a hit-stop effect near the end of a winning spin. At spin start, unless gijirenHendouFlg
 * is set, a hit result prepares the layer and starts Play. Play waits until hendouDelay drops
 * below 76, picks the effect by reach position, and plays the effect and sound only when the hit
 * symbol is odd.
 */
using System.Collections;
using UnityEngine;

namespace LayerContents0140
{
    /// <summary>
    /// あたり停止エフェクト(からのぞき)制御
    /// </summary>
    public class LayerContents0140 : MonoBehaviour
    {
        private const string ID = "R_KY_001";
        private LayerContents layerContents;
        public MovieController movie;

        private void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            SingletonMonoBehaviour<EventHook>.instance.onStartHendou += OnStartHendou;
        }

        private void OnStartHendou(string s)
        {
            if (SingletonMonoBehaviour<LotteryManager>.instance.gijirenHendouFlg) return;

            if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari)
            {
                layerContents.Prepare();
                StartCoroutine(Play());
            }
        }

        private IEnumerator Play()
        {
            // 71～75f後停止なので、停止タイミング近くまでwait
            while (SingletonMonoBehaviour<HendouManager>.instance.hendouDelay >= 76)
            {
                // Polls once per frame; if hendouDelay is already below 76, the loop is skipped.
                yield return StartCoroutine(Util.WaitForFrames(1));
            }

            //リーチ目の場合はエフェクトを変える
            if (SingletonMonoBehaviour<ReelController>.instance.IsReachCenter() || SingletonMonoBehaviour<ReelController>.instance.IsReachDouble())
            {
                // The reach checks are independent, so when several hold the later one wins: right
                // over left over centre. When none holds, movie keeps whatever it had loaded
                // before.
                movie.SetMovie(ID, "あたりエフェクト_中", CriManaPlayer.SetMode.New);
            }
            if (SingletonMonoBehaviour<ReelController>.instance.IsReachLeft())
            {
                movie.SetMovie(ID, "あたりエフェクト_左", CriManaPlayer.SetMode.New);
            }
            if (SingletonMonoBehaviour<ReelController>.instance.IsReachRight())
            {
                movie.SetMovie(ID, "あたりエフェクト_右", CriManaPlayer.SetMode.New);
            }

            movie.Prepare();
            yield return StartCoroutine(Util.WaitForFrames(25));
            // The layer plays even for an even symbol, and only the effect movie and sound are
            // skipped. The layer is stopped 75 frames later.
            layerContents.Play();
            // 奇数図柄が停止する時はSE再生
            if (SingletonMonoBehaviour<ReelController>.instance.atariDeme % 2 == 1)
            {
                SoundManager.PlayDebug(SoundId.SE_奇数図柄停止時エフェクト音_共通_);
                movie.Play();
            }
            yield return StartCoroutine(Util.WaitForFrames(75));
            layerContents.Stop();
        }
    }
}
