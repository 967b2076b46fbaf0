/*
 * Shows a caption for an advance-notice effect. Accepting A701 prepares the layer with a red
 * caption, and accepting A711 to A715 only records that a special caption was signalled. When A701
 * is processed, Play shows red and switches to purple one frame later if that flag is set.
 * Processing A711 later switches to purple at once, and A712 to A715 do so only on a win. The
 * end-of-spin event clears the flag and fades the caption.
 */
using System.Collections;
using UnityEngine;

namespace LayerContents0065
{
    /// <summary>0065_予告演出用テロップ表示
    /// </summary>
    public class LayerContents0065 : MonoBehaviour
    {
        const string ID = "Y_JM_013";

        LayerContents layerContents;

        public MovieController movie;

        /// <summary>
        /// Set when A711 to A715 are accepted, read by Play, and cleared only in EndHendou, so it
        /// stays set for the rest of that spin.
        /// </summary>
        private bool isSP = false;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();

            //  各種イベント登録
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
            SingletonMonoBehaviour<EventHook>.instance.onEndHendou += EndHendou;
        }

        void AcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "A701":

                    layerContents.Prepare();

                    //  赤モード
                    movie.SetMovie(ID, "テロップ_赤", CriManaPlayer.SetMode.SetOnly);
                    movie.Prepare();
                    break;

                // At accept time these only set the flag; the movie is changed in Play or when the
                // command is processed.
                case "A711":
                case "A712":
                case "A713":
                case "A714":
                case "A715":

                    isSP = true;

                    break;
            }
        }

        void ProcessCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "A701":

                    layerContents.Play();

                    StartCoroutine(Play());
                    break;

                case "A711":

                    // A711 swaps to the purple telop, as when accepted before A701 plays.
                    if (!isActiveAndEnabled) return;

                    //  紫モード
                    movie.SetMovie(ID, "テロップ_SP紫", CriManaPlayer.SetMode.SetOnly);
                    movie.Play();
                    break;

                // Unlike A711, these switch to purple only when the current result is a win, and
                // on a loss the red caption stays.
                case "A712":
                case "A713":
                case "A714":
                case "A715":

                    // Returns before touching the movie if the layer was never started, for
                    // example when A701 did not come in this spin.
                    if (!isActiveAndEnabled) return;

                    if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari)
                    {
                        //  紫モード
                        movie.SetMovie(ID, "テロップ_SP紫", CriManaPlayer.SetMode.SetOnly);
                        movie.Play();
                    }
                    break;
            }
        }

        IEnumerator Play()
        {
            movie.Play();

            //  すでにコマンドが返ってきていた場合は紫モードに差し替え
            if (isSP)
            {
                // The red caption plays for one frame before the purple caption replaces it.
                yield return StartCoroutine(Util.WaitForFrames(1));

                movie.SetMovie(ID, "テロップ_SP紫", CriManaPlayer.SetMode.SetOnly);
                movie.Play();
            }

            yield return StartCoroutine(Util.WaitForFrames(1));
        }

        void EndHendou()
        {
            // Cleared even when the layer is not running, so a flag from this spin cannot turn a
            // later red caption purple.
            isSP = false;

            // The caption fades over 24 frames, passing true, and only while the layer is active.
            if (isActiveAndEnabled) movie.FadeOut(24, true);
        }
    }
}
