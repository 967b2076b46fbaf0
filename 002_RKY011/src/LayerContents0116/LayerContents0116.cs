/*
 * For command E214, loads a telop movie and a butterfly effect movie, each as an entry clip in
 * Viewer mode followed by a looping clip, and plays them on a fixed timeline with reach sounds.
 * The onKakuteiHendou event later switches the reach BGM to its second half and fades the effect
 * out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace LayerContents0116
{
	public class LayerContents0116 : MonoBehaviour
	{
		const string ID = "R_JM_006";

		LayerContents layerContents;

		public MovieController movieTelop;

		public MovieController movieEffect;

		void Awake()
		{
			layerContents = GetComponent<LayerContents>();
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
					movieTelop.SetMovie(ID, "テロップ_登場", CriManaPlayer.SetMode.Viewer);
					movieTelop.SetMovie(ID, "テロップ", CriManaPlayer.SetMode.Loop);
					movieTelop.Prepare();
					movieEffect.SetMovie(ID, "蝶_青_登場", CriManaPlayer.SetMode.Viewer);
					movieEffect.SetMovie(ID, "蝶_青", CriManaPlayer.SetMode.Loop);
					movieEffect.Prepare();
					break;
			}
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

		/// <summary>
		/// The telop and start sound begin at frame 0, the telop fade and first-half BGM at frame
		/// 150, and the effect movie and second start sound at frame 400 (150 + 250).
		/// </summary>
		private IEnumerator Play()
		{
			movieTelop.Play();
			SoundManager.Play(SoundId.SE_横笛開始音_ジャパン_横笛リーチ_);

			yield return StartCoroutine(Util.WaitForFrames(50 * 3));
			movieTelop.FadeOut(25);
			SoundManager.PlayReachBGM(SoundId.SE_横笛リーチ音_前半_ジャパン_);

			yield return StartCoroutine(Util.WaitForFrames(50 * 5));

			movieEffect.Play();
			SoundManager.Play(SoundId.SE_横笛開始音2_ジャパン_横笛リーチ_);
		}

		private void KakuetiHendou()
		{
			// The event is global, so this guard ignores it while this layer is inactive or
			// disabled.
			if (!isActiveAndEnabled)
			{
				return;
			}

			SoundManager.PlayReachBGM(SoundId.SE_横笛リーチ音_後半_ジャパン_);
			movieEffect.FadeOut(24);
		}
	}
}
