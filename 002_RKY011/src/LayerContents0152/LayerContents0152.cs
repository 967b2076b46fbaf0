/*
 * Plays the movieUrin movie named by commands D912 to D916: AcceptCommand prepares the layer and
 * loads the movie, and ProcessCommand starts both. D916 also stops the layer 24 frames after
 * processing, while DA10 stops it as soon as it is accepted. LayerContents0147's intro queues
 * D913.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LayerContents0152
{
	public class LayerContents0152 : MonoBehaviour
	{
        private const string ID = "Y_KY_013";

        private LayerContents layerContents;

        public MovieController movieUrin;

        public MovieController movieIcon;

        public MovieController movieGauge;

		private static Dictionary<string, int> playMap;

		private static Dictionary<string, int> stopMap;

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
                case "D912":
                case "D913":
                case "D914":
                case "D915":
                case "D916":
                    layerContents.Prepare();
                    movieUrin.SetMovie(ID, cmd.command, CriManaPlayer.SetMode.Normal);
                    movieUrin.Prepare();
                    break;
                case "DA10": // 演出タイプ設定なし(非FLなので即時終了)
                    layerContents.Stop();
                    break;
            }
        }

        private void ProcessCommand(CommandManager.Command cmd)
        {
            switch (cmd.command)
            {
                case "D912":
                case "D913":
                case "D914":
                case "D915":
                case "D916":
                    layerContents.Play();
                    StartCoroutine(Play());
                    // Of the five commands, only D916 schedules its own stop; the others keep the
                    // layer running until something else stops it, such as DA10.
                    if(cmd.command == "D916")
                    {
                        StartCoroutine(Stop());
                    }
                    break;
            }
        }

        private IEnumerator Play()
        {
            movieUrin.Play();
            yield return StartCoroutine(Util.WaitForFrames(1));
        }

        private IEnumerator Stop()
        {
            // Both coroutines start in the same frame, so the movie has been playing for 24 frames
            // when the layer stops.
            yield return StartCoroutine(Util.WaitForFrames(24));
            layerContents.Stop();
        }

	}
}
