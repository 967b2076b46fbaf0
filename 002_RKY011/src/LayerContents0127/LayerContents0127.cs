/*
 * For command A901, loads the clip of that name under ID Y_JM_015 in the accept phase; in the
 * process phase it plays the layer, a sound and the movie.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LayerContents0127
{
	public class LayerContents0127 : MonoBehaviour
	{
		const string ID = "Y_JM_015";

		LayerContents layerContents;

		public MovieController movie;

		void Awake()
		{
			layerContents = GetComponent<LayerContents>();
			SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
			SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
		}

		void AcceptCommand(CommandManager.Command cmd)
		{
			switch (cmd.command)
			{
				case "A901":
					layerContents.Prepare();
					movie.SetMovie(ID, cmd.command, CriManaPlayer.SetMode.Viewer);
					movie.Prepare();
					break;
			}
		}

		void ProcessCommand(CommandManager.Command cmd)
		{
			switch (cmd.command)
			{
				case "A901":
					layerContents.Play();
					StartCoroutine(Play());
					break;
			}
		}

		/// <summary>
		/// The sound and movie start together, and the coroutine ends after a one-frame wait; this
		/// class never stops the layer itself.
		/// </summary>
		private IEnumerator Play()
		{			
			SoundManager.Play(SoundId.SE_浪打変動_ジャパン_変動中アクション予告_);
			movie.Play();
			yield return StartCoroutine(Util.WaitForFrames(1));
		}
	}
}
