/*
 * Plays a per-round background movie and round sounds on the layer beside it, driven by round
 * events from EventHook. Prepare runs when a round opening starts and when a round ends. It loads
 * the movie named after the current round command, so it is ready when onRoundStart calls Play. On
 * the final round it only stops the layer. Play starts the layer and movie, then looks up a voice
 * and a sound effect for the current round in two parallel tables.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LayerContents0085
{
    public class LayerContents0085 : MonoBehaviour
    {
        /// <summary>
        /// Every SetMovie call here passes this ID first; the second argument is built from the
        /// round command.
        /// </summary>
        private const string ID = "B_KY_003";
        private LayerContents layerContents;

        // 動画レイヤー
        [Header("動画レイヤー")]
        public Image pictureBG;
        public MovieController movieBG;
        private System.Collections.IEnumerator coroutine;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            // Prepare is hooked to both onRoundOPStart and onRoundEnd, so the next round's movie
            // is loaded before onRoundStart fires Play.
            EventHook.instance.onRoundOPStart += Prepare;
            EventHook.instance.onRoundStart += Play;
            EventHook.instance.onRoundEnd += Prepare;
        }

        void Prepare()
        {
            // On the final round nothing is loaded: the layer is stopped after a 10-frame wait,
            // and the return keeps the loading branches from running.
            if (RoundManager.IsFinalRound) { StartCoroutine("corRoundEnd"); return; }
            // While roundState is ラウンド中, loading is put off by 5 frames in cor; otherwise it
            // happens at once. Both coroutines are started by name, so renaming cor or corRoundEnd
            // breaks these calls without a compile error.
            if (RoundManager.instance.roundState == RoundState.ラウンド中)
                StartCoroutine("cor");
            else
            {
                layerContents.Prepare();
                // The movie name is the command for the current roundCount plus "_背景"; for
                // example, the command "X" gives "X_背景".
                string cmdShirial = RoundManager.roundCommands[RoundManager.instance.roundCount];
                movieBG.Stop();
                movieBG.SetMovie(ID, cmdShirial + "_背景", CriManaPlayer.SetMode.Standby);
                movieBG.Prepare();
            }
        }

        System.Collections.IEnumerator corRoundEnd()
        {
            yield return Util.WaitForFrames(10);
            layerContents.Stop();
        }
        System.Collections.IEnumerator cor()
        {
            yield return Util.WaitForFrames(5);
            layerContents.Prepare();
            string cmdShirial = RoundManager.roundCommands[RoundManager.instance.roundCount];
            movieBG.Stop();
            movieBG.SetMovie(ID, cmdShirial + "_背景", CriManaPlayer.SetMode.Standby);
            movieBG.Prepare();
        }

        /// <summary>
        /// Indexed by roundCount - 1 in Play, so the 16 entries cover roundCount 1 to 16; NONE
        /// means no voice for that round.
        /// </summary>
        private SoundId[] roundVoices = new SoundId[]
        {
            SoundId.NONE,
            SoundId.SE_開放中マリンの声_ジャパン_2_10Ｒ_,
            SoundId.NONE,
            SoundId.SE_開放中ウリンの声_ジャパン_4_12Ｒ_,
            SoundId.NONE,
            SoundId.SE_開放中マリンの声_ジャパン_6_14Ｒ_,
            SoundId.NONE,
            SoundId.SE_開放中ワリンの声_ジャパン_8_16Ｒ_,
            SoundId.NONE,

            SoundId.SE_開放中マリンの声_ジャパン_2_10Ｒ_,
            SoundId.NONE,
            SoundId.SE_開放中ウリンの声_ジャパン_4_12Ｒ_,
            SoundId.NONE,
            SoundId.SE_開放中マリンの声_ジャパン_6_14Ｒ_,
            SoundId.NONE,
            SoundId.SE_開放中ワリンの声_ジャパン_8_16Ｒ_,
        };

        /// <summary>
        /// Parallel to roundVoices and indexed the same way; NONE entries are skipped in Play.
        /// </summary>
        private SoundId[] roundSounds = new SoundId[]
        {
            SoundId.NONE,
            SoundId.SE_開放中扇子音_ジャパン_マリン_2_10Ｒ_,
            SoundId.NONE,
            SoundId.SE_開放中扇子音_ジャパン_ウリン_4_12Ｒ_,
            SoundId.SE_開放中サメ音とＳＥ音_共通_5_13Ｒ_,
            SoundId.NONE,
            SoundId.SE_開放中クジラ音_共通_7_15Ｒ_,
            SoundId.NONE,
            SoundId.NONE,

            SoundId.SE_開放中扇子音_ジャパン_マリン_2_10Ｒ_,
            SoundId.NONE,
            SoundId.SE_開放中扇子音_ジャパン_ウリン_4_12Ｒ_,
            SoundId.SE_開放中サメ音とＳＥ音_共通_5_13Ｒ_,
            SoundId.NONE,
            SoundId.SE_開放中クジラ音_共通_7_15Ｒ_,
            SoundId.SE_開放中ワリンの声_ジャパン_16Ｒ_,
        };

        void Play()
        {
            layerContents.Play();
            movieBG.Play();

            // Example: roundCount 5 gives index 4, where roundVoices holds NONE and roundSounds
            // holds SE_開放中サメ音とＳＥ音_共通_5_13Ｒ_, so only the sound is played. roundCount 2 gives index
            // 1, which plays one entry from each table.
            int roundCount = RoundManager.instance.roundCount - 1;
            if (roundVoices[roundCount] != SoundId.NONE)
                SoundManager.Play(roundVoices[roundCount]);
            if (roundSounds[roundCount] != SoundId.NONE)
                SoundManager.Play(roundSounds[roundCount]);
        }
    }
}
