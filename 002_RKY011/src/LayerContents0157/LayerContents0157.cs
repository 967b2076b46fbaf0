/*
 * Plays movieLucky for commands EC24 and EC25 near the end of the current hendou and keeps it
 * lined up with a reel symbol. AcceptCommand prepares the layer and movie, and ProcessCommand
 * starts the layer and the Play coroutine. Play waits until 100 frames before lastHendouDuration
 * ends, starts the movie, then follows the symbol every frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LayerContents0157
{
	public class LayerContents0157 : MonoBehaviour
    {
        private const string ID = "R_KY_001";

        private LayerContents layerContents;

        [Header("動画レイヤー")]
        public MovieController movieLucky;
        public MovieController movieLovely;

		private static Dictionary<string, int> playMap;

		private static Dictionary<string, int> stopMap;

        private Dictionary<string, Action> actions = new Dictionary<string, Action>();

        private void Awake()
		{
			this.layerContents = base.GetComponent<LayerContents>();
			EventHook.instance.onAcceptCommand += this.AcceptCommand;
			EventHook.instance.onProcessCommand += this.ProcessCommand;
		}

		private void AcceptCommand(CommandManager.Command cmd)
		{
            switch (cmd.command) 
            {
                case "EC24":
                case "EC25":
                    this.layerContents.Prepare();
                    this.movieLucky.SetMovie(ID, cmd.command, CriManaPlayer.SetMode.Normal);
                    this.movieLucky.Prepare();
                    break;
            }
		}

		private void ProcessCommand(CommandManager.Command cmd)
		{
            switch (cmd.command) 
            {
                case "EC24":
                case "EC25":
                    this.layerContents.Play();
                    StartCoroutine(this.Play());
                    break;
            }
		}

        private IEnumerator Play()
        {
            yield return StartCoroutine(Util.WaitForFrames(HendouManager.instance.lastHendouDuration-100));
            movieLucky.Play();
            // Looks up the middle-row symbol object, using column value 2 when IsReachCenter is
            // true and 1 otherwise; this choice is made once, when the movie starts.
            var target = ReelController.instance.GetReelDemeZugaraObject(ReelRow.中, (ReelColumn)(ReelController.instance.IsReachCenter() ? 2 : 1)).transform;
            // Copies only the symbol's x each frame, leaving y and z unchanged, and ends once this
            // component is no longer active and enabled.
            while (this.isActiveAndEnabled)
            {
                transform.position = Util.SetX(transform.position, target.position.x);
                yield return StartCoroutine(Util.WaitForFrames(1));
            }
            yield break;
        }

	}
}
