/*
 * Shows a wind movie for the E213 command. Accept prepares the layer and the movie, and process
 * plays the layer and starts the movie 108 frames later with a 25-frame fade-in. A kakutei hendou
 * fades the movie out before stopping the layer, while an aranami flag display stops the layer
 * directly without the fade.
 */
using System.Collections;
using UnityEngine;

namespace LayerContents0050
{
    public class LayerContents0050 : MonoBehaviour
    {
        private const string ID = "R_JM_002";

        private LayerContents layerContents;

        public MovieController movieWind;
        
        void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            EventHook.instance.onAcceptCommand += AcceptCommand;
            EventHook.instance.onProcessCommand += ProcessCommand;
            EventHook.instance.onKakuteiHendou += () =>
            {
                if (isActiveAndEnabled)
                {
                    StartCoroutine(Stop());
                }
            };
            EventHook.instance.onAranamiFlagDisplayed += layerContents.Stop;
        }

        private void AcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E213":
                    layerContents.Prepare();

                    movieWind.SetMovie(ID, "風エフェクト");
                    movieWind.Prepare();
                    break;
            }
        }

        private void ProcessCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E213":
                    layerContents.Play();
                    StartCoroutine(Play());
                    break;
            }
        }

        private IEnumerator Play()
        {
            yield return StartCoroutine(Util.WaitForFrames(108));

            movieWind.Play();
            movieWind.FadeIn(25, true);
        }

        /// <summary>
        /// The 25-frame wait matches the fade-out, so the layer is stopped only once the movie has
        /// faded.
        /// </summary>
        private IEnumerator Stop()
        {
            movieWind.FadeOut(25, false);

            yield return StartCoroutine(Util.WaitForFrames(25));

            layerContents.Stop();
        }
    }
}
