/*
 * Plays a movie for the E214 command and fades it out on a kakutei hendou. The movie is loaded as
 * 枠_登場 followed by 枠 appended with AppendRepeatedly, and only then prepared, so both are set
 * before playback starts.
 */
using System.Collections;
using UnityEngine;

namespace LayerContents0051
{
    public class LayerContents0051 : MonoBehaviour
    {
        private const string ID = "R_JM_006";

        private LayerContents layerContents;

        public MovieController movie;

        void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            EventHook.instance.onAcceptCommand += AcceptCommand;
            EventHook.instance.onProcessCommand += ProcessCommand;
            EventHook.instance.onKakuteiHendou += KakuetiHendou;
        }

        private void AcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E214":
                    layerContents.Prepare();

                    movie.SetMovie(ID, "枠_登場");
                    movie.SetMovie(ID, "枠", CriManaPlayer.SetMode.AppendRepeatedly);
                    movie.Prepare();
                    break;
            }
        }

        private void ProcessCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E214":
                    layerContents.Play();
                    StartCoroutine(Play());
                    break;
            }
        }

        private IEnumerator Play()
        {
            movie.Play();
            yield return StartCoroutine(Util.WaitForFrames(1));
        }

        /// <summary>
        /// Only fades the movie over 24 frames and does not stop the layer itself; an inactive
        /// component ignores the event.
        /// </summary>
        private void KakuetiHendou()
        {
            if (!isActiveAndEnabled)
            {
                return;
            }

            movie.FadeOut(24, true);
        }
    }
}
