/*
 * Runs the flute reach layer. Accepting E214 prepares the layer and loads the character sequence
 * plus only the success or failure movie, picked from the lottery result. Every name gets a side
 * suffix chosen from the double-reach flag. Processing E214 plays the character with a voice, and
 * the confirmation event plays the loaded result movie and a matching voice, then stops the
 * character.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

namespace LayerContents0059
{
    /// <summary>0059_横笛リーチチャンス目
    /// </summary>
    public class LayerContents0059 : MonoBehaviour
    {
        const string ID = "R_JM_006";

        LayerContents layerContents;

        public MovieController movieChara;
        public MovieController movieCharaResultSuccess;
        public MovieController movieCharaResultFail;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();

            //  各種イベント登録
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
            SingletonMonoBehaviour<EventHook>.instance.onKakuteiHendou += KakuetiHendou;
        }

        void AcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E214":

                    layerContents.Prepare();

                    movieChara.SetMovie(ID, "登場", CriManaPlayer.SetMode.SetOnly);
                    // Each name ends in the same suffix, so a double reach loads "登場_中央" and
                    // "ワリン_中央", and any other reach loads the "右" names.
                    movieChara.SetMovie(ID, "登場_" + GetSuffix(), CriManaPlayer.SetMode.ThenSetOnly);
                    movieChara.SetMovie(ID, "ワリン_" + GetSuffix(), CriManaPlayer.SetMode.ThenSetLoop);

                    // Only one result movie is loaded; KakuetiHendou checks the same IsAtari flag,
                    // so it always plays the one that was prepared.
                    if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari)
                    {
                        movieCharaResultSuccess.SetMovie(ID, "成功_" + GetSuffix(), CriManaPlayer.SetMode.SetOnly);
                        movieCharaResultSuccess.Prepare();
                    }
                    else
                    {
                        movieCharaResultFail.SetMovie(ID, "失敗_" + GetSuffix(), CriManaPlayer.SetMode.SetOnly);
                        movieCharaResultFail.Prepare();
                    }

                    movieChara.Prepare();
                    break;
            }
        }

        /// <summary>
        /// Returns "中央" for a double reach and "右" otherwise, so the movie names always agree with
        /// the voice chosen in Play.
        /// </summary>
        string GetSuffix()
        {
            return SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsDoubleReach ? "中央" : "右";
        }

        void ProcessCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E214":

                    layerContents.Play();

                    StartCoroutine(Play());
                    break;
            }
        }

        IEnumerator Play()
        {
            movieChara.Play();

            if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsDoubleReach)
            {
                SoundManager.Play(SoundId.SE_ワリンチャンスよ_ダブルよの声_ジャパン_横笛リーチ_, -1);
            }
            else
            {
                SoundManager.Play(SoundId.SE_ワリンチャンスよ_うふふふの声_ジャパン_横笛リーチ_, -1);
            }

            // The coroutine only waits 310 frames and does nothing more, so it has no effect on
            // what is played.
            yield return StartCoroutine(Util.WaitForFrames(310));
        }

        void KakuetiHendou()
        {
            // The confirmation event reaches every layer, so this one responds only while it is
            // running.
            if (!isActiveAndEnabled) return;

            if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari)
            {
                movieCharaResultSuccess.Play();
                SoundManager.Play(SoundId.SE_おほほほほ_の声_共通_横笛当り_ワリン_, -1);
            }
            else
            {
                movieCharaResultFail.Play();
                SoundManager.Play(SoundId.SE_んー_もおの声_共通_横笛はずれ_ワリン_, -1);
            }

            // The character is stopped after the result movie has started, so the result takes its
            // place on screen.
            movieChara.Stop();
        }
    }
}
