/*
 * For command A101, loads that clip under Y_JM_021 on accept and plays it on process. Playing also
 * sets DirectorManager's public isHendouWaterSplashEffect flag.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LayerContents0128
{
	public class LayerContents0128 : MonoBehaviour
	{
		const string ID = "Y_JM_021";

		LayerContents layerContents;

		public MovieController movie;

		void Awake()
		{
			layerContents = GetComponent<LayerContents>();
			SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
			SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
			// The debug-initialize hook is the only place in this class that sets the splash flag
			// back to false.
			SingletonMonoBehaviour<EventHook>.instance.onDebugInitialize += () =>
			{
				SingletonMonoBehaviour<DirectorManager>.instance.isHendouWaterSplashEffect = false;
			};
		}

		void AcceptCommand(CommandManager.Command cmd)
		{
			switch (cmd.command)
			{
				case "A101":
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
				case "A101":
					layerContents.Play();
					StartCoroutine(Play());
					break;
			}
		}

		private IEnumerator Play()
		{
			movie.Play();
			SoundManager.Play(SoundId.SE_波滑り音_ジャパン_波滑りテンパイ予告_);
			// The flag is set at playback rather than at accept, so it turns on only when the
			// effect is actually shown.
			SingletonMonoBehaviour<DirectorManager>.instance.isHendouWaterSplashEffect = true;
			yield return StartCoroutine(Util.WaitForFrames(1));
		}

	}
}
