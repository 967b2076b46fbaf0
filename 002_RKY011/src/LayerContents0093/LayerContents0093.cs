/*
 * Shows round-number and first-round badge movies with a zugara number sprite, driven by round
 * events from EventHook. Prepare runs when a round opening starts and when a round ends, and loads
 * the movies for the current roundCount. It also hides the zugara until onRoundStart calls Play.
 * The layer itself is only prepared and played when roundCount is 0; later rounds just swap the
 * round movie. JUB rounds never show the zugara.
 */
using UnityEngine;

namespace LayerContents0093
{
    public class LayerContents0093 : MonoBehaviour
    {
        private const string ID = "B_KY_003";
        private LayerContents layerContents;

        public ZugaraBase zugara;
        public MovieController movieRound;
        public MovieController movieLucky;

        private bool isReady;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();

            // The zugara's sorting order is fixed once here and not changed afterwards.
            zugara.SetSortingOrder(92);

            EventHook.instance.onRoundOPStart += Prepare;
            EventHook.instance.onRoundStart += Play;
            EventHook.instance.onRoundEnd += Prepare;
        }

        void Prepare()
        {
            // The final round loads nothing and only stops the layer.
            if (RoundManager.IsFinalRound) { layerContents.Stop(); return; }
            string cmdRoundNumber = RoundManager.roundCommands[RoundManager.instance.roundCount];

            // The badge movie is chosen only for roundCount 0. JUB is checked first, then a 確変
            // next status without isRoundEDShokaku; anything else falls to "右上ラッキー".
            if (RoundManager.instance.roundCount == 0)
            {
                layerContents.Prepare();

                if (RoundManager.instance.roundAtariType == RoundManager.RoundAtariType.JUB)
                {
                    movieLucky.SetMovie(ID, "右上ボーナス", CriManaPlayer.SetMode.Standby);
                }
                else if (RoundManager.instance.nextLotteryStatus == LotteryStatus.確変 && !LotteryManager.instance.currentLotteryResult.isRoundEDShokaku)
                {
                    movieLucky.SetMovie(ID, "右上スーパー", CriManaPlayer.SetMode.Standby);
                }
                else
                {
                    movieLucky.SetMovie(ID, "右上ラッキー", CriManaPlayer.SetMode.Standby);
                }
                movieLucky.Prepare();
            }
            else
            {
                // Rounds after the first stop the badge movie instead of reloading it.
                movieLucky.Stop();
            }
            // The round movie name is the current round command plus "_ラウンド数", loaded in Standby
            // for Play.
            movieRound.SetMovie(ID, cmdRoundNumber + "_ラウンド数", CriManaPlayer.SetMode.Standby);
            movieRound.Prepare();
            // The zugara is hidden here and shown again in Play. Its number is set from atariDeme
            // only when the round is not JUB, which is the same condition Play uses to show it.
            zugara.gameObject.SetActive(false);

            if (RoundManager.instance.roundAtariType != RoundManager.RoundAtariType.JUB)
                zugara.SetNumberSprite(ReelController.instance.atariDeme);
        }

        void Play()
        {
            // The layer is played only for roundCount 0, the same case in which Prepare prepared
            // it.
            if (RoundManager.instance.roundCount == 0)
            {
                Debug.Log("1round");
                layerContents.Play();
            }

            movieLucky.Play();
            movieRound.Play();

            if (RoundManager.instance.roundAtariType != RoundManager.RoundAtariType.JUB)
                zugara.gameObject.SetActive(true);
        }
    }
}
