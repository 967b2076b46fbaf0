/*
 * Runs the E171 sequence on three movie layers: AcceptCommand loads them and ProcessCommand starts
 * the Play coroutine. Play shows the frame and additive movies for 360 frames, then stops them,
 * opens the button window and starts the telop movie. An action-button push inside that window
 * stops all three movies and closes the window, so pushes before the 360 frames end are ignored.
 */
using UnityEngine;
using System.Collections;

namespace LayerContents0172
{
    public class LayerContents0172 : MonoBehaviour
    {
		//識別名称
		const string ID = "R_KY_oo4";
		LayerContents layerContents;

		[Header("動画レイヤー")] public MovieController movieFRAME;	
		public MovieController movieTELOP;	
		public MovieController movieADD;	

		/// <summary>
		/// True only between the end of the 360-frame wait and the first button push after it.
		/// </summary>
		bool isAllowButton = false;

		void Awake()
		{
			layerContents = GetComponent<LayerContents>();
			SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
			SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
			SingletonMonoBehaviour<EventHook>.instance.onPushActionButton += OnPushActionButton;
		}


		void AcceptCommand(CommandManager.Command cmd)
		{
			switch (cmd.command)
			{
				case "E171":
					layerContents.Prepare();
					

					movieFRAME.SetMovie (ID,"リベンジ_フレーム", CriManaPlayer.SetMode.STREAMING);
					movieTELOP.SetMovie (ID,"リベンジ_テロップ", CriManaPlayer.SetMode.STREAMING);
					movieADD.SetMovie (ID,"リベンジ_加算", CriManaPlayer.SetMode.STREAMING);

					break;
			}
		}
		void ProcessCommand(CommandManager.Command cmd)
		{
			switch (cmd.command)
			{
				// E171 starts the Play coroutine, which runs the playback.
				case "E171":
					layerContents.Play ();
					StartCoroutine (Play ());
					break;
			}
		}

		void OnPushActionButton()
		{
			if(isAllowButton)
			{
				movieFRAME.Stop ();
				movieADD.Stop ();
				movieTELOP.Stop ();
						
				isAllowButton = false;
			}
		}

		IEnumerator Play()
		{
			isAllowButton = false;

			movieFRAME.Play ();
			movieADD.Play ();
			yield return StartCoroutine (Util.WaitForFrames (360));

			movieFRAME.Stop ();
			movieADD.Stop ();

			isAllowButton = true;

			movieTELOP.Play ();
		}
	}
}
