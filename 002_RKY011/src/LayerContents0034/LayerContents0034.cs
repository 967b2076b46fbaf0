/*
 * Runs a chance sequence for this layer: reel commands are turned into URIN_CHANCE or
 * URIN_CHANCE_FUKKATSU, AcceptCommand readies the reels and movies, ProcessCommand starts the
 * timed Play sequence, and a button press, a touch or the end of Play resolves it in OnInteract.
 * The lottery result and isFukkatsu pick the outcome, and a FUKKATSU command shows the failure
 * result first and then the revival movies. The end-of-hendou event stops the layer.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LayerContents0034
{
	public class LayerContents0034 : MonoBehaviour
	{
		private const string ID = "R_KY_012";

		private LayerContents layerContents;

		public MovieController movieBG;
		public MovieController movieURIN;
		public MovieController movieURINFukkatsu1;
		public MovieController movieURINFukkatsu2;
		public MovieController movieSAMFukkatsu1;
		public MovieController movieSAMFukkatsu2;
		public MovieController movieRESULT;
		public MovieController movieSUCCESS;

		/// <summary>
		/// Set in AcceptCommand and true only for URIN_CHANCE_FUKKATSU, which forces the failure
		/// result movie and adds the revival stage in OnInteract.
		/// </summary>
		private bool isFukkatsu;
		/// <summary>
		/// Set by Play only for its last 150-frame window and cleared by the first OnInteract that
		/// runs, so the button, a touch and the automatic call cannot resolve one chance twice.
		/// </summary>
		private bool isAllowinteract;

		void Awake()
		{
			layerContents = GetComponent<LayerContents>();
			EventHook.instance.onQueuedCommand += CauseUrinCahnceCommandFromHendouCommand;
			EventHook.instance.onAcceptCommand += AcceptCommand;
			EventHook.instance.onProcessCommand += ProcessCommand;
			EventHook.instance.onPushActionButton += () =>
			{
				if (isActiveAndEnabled)
				{
					StartCoroutine(OnInteract());
				}
			};
			EventHook.instance.onStartTouch += () =>
			{
				if (isActiveAndEnabled)
				{
					StartCoroutine(OnInteract());
				}
			};
			EventHook.instance.onEndHendou += () =>
			{
				if (isActiveAndEnabled)
				{
					StartCoroutine(Stop());
				}
			};
		}

		/// <summary>
		/// On a win the result is left running for 300 frames before the layer stops; otherwise the
		/// background and result fade over 25 frames, and the wait matches that fade.
		/// </summary>
		IEnumerator Stop()
		{
			if (LotteryManager.instance.currentLotteryResult.IsAtari)
			{
				yield return StartCoroutine(Util.WaitForFrames(300));
			}
			else
			{
				movieBG.FadeOut(25, true);
				movieRESULT.FadeOut(25, true);
				yield return StartCoroutine(Util.WaitForFrames(25));
			}
			layerContents.Stop();
		}

		/// <summary>
		/// Codes ending in 16 queue URIN_CHANCE, those ending in 17 queue it with VRSW_KOTOBUKI,
		/// and those ending in 18 queue the FUKKATSU variant with VRSW_KOTOBUKI.
		/// </summary>
		private void CauseUrinCahnceCommandFromHendouCommand(CommandManager.Command cmd)
		{
			switch (cmd.command)
			{
				case "C116":
				case "C316":
				case "C516":
					CommandManager.QueueCommand("URIN_CHANCE", 0);
					break;
				case "C117":
				case "C317":
				case "C517":
					CommandManager.QueueCommand("URIN_CHANCE", 0);
					CommandManager.QueueCommand("VRSW_KOTOBUKI", 0);
					break;
				case "C118":
				case "C318":
				case "C518":
					CommandManager.QueueCommand("URIN_CHANCE_FUKKATSU", 0);
					CommandManager.QueueCommand("VRSW_KOTOBUKI", 0);
					break;
			}
		}

		private void AcceptCommand(CommandManager.Command cmd)
		{
			switch (cmd.command)
			{
				case "URIN_CHANCE":
				case "URIN_CHANCE_FUKKATSU":
					ReelController.instance.ForceSetStopPosition(14, 6, 3);
					isFukkatsu = (cmd.command == "URIN_CHANCE_FUKKATSU");
					layerContents.Prepare();

					// Example: a win with URIN_CHANCE loads the success movie, while the same win
					// with URIN_CHANCE_FUKKATSU loads the failure movie and is resolved later by
					// the revival stage.
					if (LotteryManager.instance.currentLotteryResult.IsAtari && !isFukkatsu)
					{
						movieRESULT.SetMovie(ID, "ウリン_成功");
					}
					else
					{
						movieRESULT.SetMovie(ID, "ウリン_失敗");
					}

					movieBG.SetMovie(ID, "背景");
					movieBG.Prepare();
					movieURIN.SetMovie(ID, "ウリン_登場");
					movieURIN.Prepare();
					movieRESULT.Prepare();
					movieSUCCESS.SetMovie(ID, "エフェクト_成功");
					movieSUCCESS.Prepare();
					break;
			}
		}

		private void ProcessCommand(CommandManager.Command cmd)
		{
			switch (cmd.command)
			{
				case "URIN_CHANCE":
				case "URIN_CHANCE_FUKKATSU":
					layerContents.Play();
					StartCoroutine(Play());
					break;
			}
		}

		/// <summary>
		/// Timeline: after 115 frames the reels are hidden and the background starts, and 450 + 280
		/// more frames pass before the window opens, so input is accepted from frame 845 until the
		/// automatic OnInteract at frame 995.
		/// </summary>
		private IEnumerator Play()
		{
			EventHook.instance.onDrawBGOff();

			LampManager.instance.SetLampPattern(92);

			isAllowinteract = false;

			SoundManager.Stop(SoundChannelId.BGM, true);
			SoundManager.Play(SoundId.SE_ウリン演出一連音_共通_ウリンチャンス_);

			movieURIN.Play();

			yield return StartCoroutine(Util.WaitForFrames(115));

			ReelController.instance.ForceSetStopPosition();
			ReelController.instance.SetDemeResultInfo();
			ReelController.instance.SetReelsVisible(false);

			SoundManager.Play(SoundId.SE_ウリンチャンス音_共通_);
			SoundManager.Play(SoundId.SE_わーい_おまたせ_の声_共通_ウリンチャンス開始一連_ウリン_);

			movieBG.Play();

			yield return StartCoroutine(Util.WaitForFrames(450));

			SoundManager.Play(SoundId.SE_ウリンチャンス煽り音_共通_);

			yield return StartCoroutine(Util.WaitForFrames(280));

			isAllowinteract = true;

			yield return StartCoroutine(Util.WaitForFrames(150));

			// If no input came during the window this call resolves the chance; if input did come,
			// the cleared flag makes this call do nothing.
			StartCoroutine(OnInteract());
		}

		private IEnumerator OnInteract()
		{
			if (isAllowinteract)
			{
				isAllowinteract = false;

				SoundManager.Stop(SoundChannelId.BGM, true);

				if (LotteryManager.instance.currentLotteryResult.IsAtari && !isFukkatsu)
				{
					PlayerManager.instance.missionData.CheckDirectionCount(0, 1, 0, 0);

					CommandManager.QueueCommand("VRSW_PLAY", 0);

					LampManager.instance.SetLampPattern(60);

					yield return StartCoroutine(Util.WaitForFrames(500));

					LampManager.instance.SetLampPattern(93);

					SoundManager.Play(SoundId.SE_わーいわーい_やったー_の声_共通_ウリンチャンス成功_ウリン_);
					SoundManager.Play(SoundId.SE_ウリンチャンス成功音_共通_);

					movieSUCCESS.Play();
				}
				else
				{
					LampManager.instance.SetLampPattern(94);

					SoundManager.Play(SoundId.SE_げげっ_あーんの声_共通_ウリンチャンス失敗_ウリン_);
					SoundManager.Play(SoundId.SE_タッチ失敗音_共通_ウリンチャンス_);
					SoundManager.Play(SoundId.SE_ウリンチャンス失敗音_共通_);
				}

				movieURIN.Stop();
				movieRESULT.Play();

				// The revival movies replace the result after 120 frames, and the second pair
				// starts 446 frames later together with the success effect.
				if (isFukkatsu)
				{
					PlayerManager.instance.missionData.CheckDirectionCount(0, 1, 1, 0);

					movieSAMFukkatsu1.SetMovie(ID, "サム_復活1");
					movieSAMFukkatsu1.Prepare();
					movieURINFukkatsu1.SetMovie(ID, "ウリン_復活1");
					movieURINFukkatsu1.Prepare();

					yield return StartCoroutine(Util.WaitForFrames(120));

					LampManager.instance.SetLampPattern(95);

					SoundManager.Play(SoundId.SE_まかせな_の声_共通_ウリンチャンス復活_サム_);

					movieSAMFukkatsu1.Play();
					movieURINFukkatsu1.Play();
					movieRESULT.Stop();

					yield return StartCoroutine(Util.WaitForFrames(46));

					CommandManager.QueueCommand("VRSW_PLAY", 0);

					LampManager.instance.SetLampPattern(60);

					yield return StartCoroutine(Util.WaitForFrames(100));

					movieSAMFukkatsu1.Stop();
					movieURINFukkatsu1.Stop();

					movieSAMFukkatsu2.SetMovie(ID, "サム_復活2");
					movieSAMFukkatsu2.Prepare();
					movieURINFukkatsu2.SetMovie(ID, "ウリン_復活2");
					movieURINFukkatsu2.Prepare();

					yield return StartCoroutine(Util.WaitForFrames(300));

					movieSAMFukkatsu2.Play();
					movieURINFukkatsu2.Play();
					movieSUCCESS.Play();

					yield return StartCoroutine(Util.WaitForFrames(100));

					LampManager.instance.SetLampPattern(93);

					SoundManager.Play(SoundId.SE_やったぜ_わーい_の声_共通_ウリンチャンス復活_ウリンサム_);
					SoundManager.Play(SoundId.SE_ウリンチャンス復活音_共通_);
				}
				// Both outcomes end here: after 80 frames the reels reappear and background
				// drawing is turned back on, undoing what Play switched off.
				yield return StartCoroutine(Util.WaitForFrames(80));

				ReelController.instance.SetReelsVisible(true);
				EventHook.instance.onDrawBGOn();
			}
		}
	}
}
