/*
 * Shows the movie chosen by E611 or E612 when DA11 arrives, and fades it on DA10. The latest of
 * those two commands is kept in gyogunTypeCommand, which starts as E611. LayerContents0147 queues
 * one of them before DA11, so AcceptCommand prepares that movie on DA11 and ProcessCommand plays
 * it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace LayerContents0166
{
	public class LayerContents0166 : MonoBehaviour
	{
        private const string ID = "Y_KY_013";

        private LayerContents layerContents;

        public MovieController movie;

		private static Dictionary<string, int> playMap;

		private static Dictionary<string, int> stopMap;

        /// <summary>
        /// Holds the movie name used on DA11. It is never reset here, so the last E611 or E612
        /// stays in effect for later DA11 commands.
        /// </summary>
        string gyogunTypeCommand = "E611";

        private void Awake()
		{
            layerContents = base.GetComponent<LayerContents>();
            EventHook.instance.onAcceptCommand += this.AcceptCommand;
            EventHook.instance.onProcessCommand += ProcessCommand;
        }

        private void AcceptCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "E611":
                case "E612":
                    gyogunTypeCommand = cmd.command;

                    // If the layer is already showing, the new choice replaces the movie at once
                    // instead of waiting for the next DA11.
                    if (this.isActiveAndEnabled) {
                        movie.SetMovie(ID, gyogunTypeCommand, CriManaPlayer.SetMode.Normal);
                        movie.Play();
                    }

                    break;
                case "DA10": // 演出タイプ設定なし
                    if (this.isActiveAndEnabled)
                    {
                        // Only a showing layer is faded, so DA10 while stopped does nothing here.
                        StartCoroutine(FadeOut());
                    }
                    break;
                case "DA11": // 演出タイプ設定なし
                    layerContents.Prepare();
                    movie.SetMovie(ID, gyogunTypeCommand, CriManaPlayer.SetMode.Normal);
                    movie.Prepare(); 
                    break;
            }
        }

        private void ProcessCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "DA11": // 演出タイプ設定なし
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

        private IEnumerator FadeOut()
        {
            int duration = 25;
            // The 25-frame wait matches the fade length, so the layer stops after the movie has
            // faded.
            movie.FadeOut(duration, false);
            yield return StartCoroutine(Util.WaitForFrames(duration));
            layerContents.Stop();
        }



    }
}
