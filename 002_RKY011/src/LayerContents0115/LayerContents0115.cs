/*
 * Runs a reach sequence for commands E241–E244. AcceptCommand prepares the layer and loads the
 * flag, flag-close, 集中線 and 桜吹雪 movies, and ProcessCommand then plays the layer, opens the flag
 * and starts the Play coroutine. OpenFlag raises onAranamiFlagDisplayed 16 frames after the flag
 * appears. Play waits for LayerContents0014 to be ready, then steps movieHiki through the 中速, 低速,
 * キワ and キワW clips on fixed frame counts, branching on has2ndKiwa and on the current lottery
 * result. It ends with a white flash on imageWhiteFilter and then stops the layer.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace LayerContents0115
{
	public class LayerContents0115 : MonoBehaviour
	{
		const string ID = "R_JM_005";

		LayerContents layerContents;

		public MovieController movieFlag;

		public MovieController movieFlagClose;

		public MovieController movieHiki;

		public MovieController movieShuchu;

		public Image imageBlackFilter;

		public Image imageWhiteFilter;
		
		int startDelay;

		/// <summary>
		/// The keys are the commands both handlers react to; the actions are empty, so only the
		/// presence of a key matters.
		/// </summary>
		Dictionary<string, System.Action> actionCommands = new Dictionary<string, System.Action>();

		Dictionary<string, System.Action> delayCommands = new Dictionary<string, System.Action>();

		void Awake()
		{
			layerContents = GetComponent<LayerContents>();
			SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
			SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;

			actionCommands.Add("E241", () =>
			{ });

			actionCommands.Add("E242", () =>
			{ });

			actionCommands.Add("E243", () =>
			{ });

			actionCommands.Add("E244", () =>
			{ });
		}

		void AcceptCommand(CommandManager.Command cmd)
		{
			if (delayCommands.ContainsKey(cmd.command))
			{
				delayCommands[cmd.command]();
			}

			// Every clip is set and prepared in the accept phase, so the process phase only has to
			// play them.
			if (actionCommands.ContainsKey(cmd.command))
			{
				layerContents.Prepare();

				movieShuchu.SetMovie(ID, "集中線", CriManaPlayer.SetMode.Viewer);
				movieShuchu.Prepare();

				movieFlag.SetMovie(ID, "旗_登場", CriManaPlayer.SetMode.Viewer);
				movieFlag.Prepare();

				movieFlagClose.SetMovie(ID, "旗_退場", CriManaPlayer.SetMode.Viewer);
				movieFlagClose.Prepare();

				movieHiki.SetMovie(ID, "桜吹雪_中速", CriManaPlayer.SetMode.Viewer);
				movieHiki.Prepare();

				movieShuchu.Prepare();
			}
		}

		void ProcessCommand(CommandManager.Command cmd)
		{
			if (actionCommands.ContainsKey(cmd.command))
			{
				actionCommands[cmd.command]();
				layerContents.Play();

				OpenFlag();

				StartCoroutine(Play());
			}
		}

		void OpenFlag()
		{
			SoundManager.Stop(SoundChannelId.BGM, true);
			SoundManager.Play(SoundId.SE_荒波リーチ開始音_ジャパン_);

			movieFlag.Play();
			StartCoroutine(CauseFlagDisplayedEvent());
		}

		private IEnumerator CauseFlagDisplayedEvent()
		{
			// Sixteen frames after the flag movie starts, listeners such as LayerContents0121
			// receive onAranamiFlagDisplayed.
			yield return StartCoroutine(Util.WaitForFrames(16));
			SingletonMonoBehaviour<EventHook>.instance.onAranamiFlagDisplayed();
		}

		private IEnumerator Play()
		{
			// Polls once per frame with no time limit, so the sequence waits for as long as
			// LayerContents0014 is not ready.
			while (!LayerContents0014.LayerContents0014.instance.isReady())
			{
				yield return StartCoroutine(Util.WaitForFrames(1));
			}

			// Alpha 0 keeps the white filter invisible until the final flash.
			imageWhiteFilter.color = new Color(1f, 1f, 1f, 0f);
			movieFlagClose.Play();
			movieFlag.Stop();
			SoundManager.PlayReachBGM(SoundId.SE_荒波リーチ音_海_);
			SoundManager.Play(SoundId.SE_荒波リーチ開始音後半_ジャパン_);
			yield return StartCoroutine(Util.WaitForFrames(190));

			movieFlagClose.Stop();

			// Runs alongside this coroutine and plays movieHiki three times, 50 frames apart.
			StartCoroutine(PlayChusoku());

			movieHiki.SetMovie(ID, "桜吹雪_低速", CriManaPlayer.SetMode.Viewer);
			movieHiki.Prepare();

			// The wait is 50 * 3 = 150 frames, the span of PlayChusoku's three 50-frame loops, so
			// PlayTeisoku begins when that cycle is over.
			yield return StartCoroutine(Util.WaitForFrames(50 * (4 - 1)));

			// StartCoroutine runs PlayTeisoku up to its first wait at once, so its first Play
			// fires before the one on the next line. Its second Play comes 160 frames later,
			// during the 320-frame wait, after the clip has been switched to 桜吹雪_キワ.
			StartCoroutine(PlayTeisoku());

			movieHiki.Play();
			movieHiki.SetMovie(ID, "桜吹雪_キワ", CriManaPlayer.SetMode.Viewer);
			movieHiki.Prepare();

			yield return StartCoroutine(Util.WaitForFrames(320));

			// A second キワ pass adds another 320 frames before the 集中線 movie starts.
			if (LayerContents0014.LayerContents0014.has2ndKiwa)
			{
				movieHiki.Play();
				yield return StartCoroutine(Util.WaitForFrames(320));
			}

			movieShuchu.Play();
			movieHiki.Play();
			movieHiki.SetMovie(ID, "桜吹雪_キワW", CriManaPlayer.SetMode.Viewer);
			movieHiki.Prepare();

			yield return StartCoroutine(Util.WaitForFrames(320));
			movieHiki.Play();

			// Started without waiting: 16 frames later it switches movieHiki to 桜吹雪_戻り and plays
			// it over the キワW clip that has just started.
			if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.hendouDescription.Contains("引き戻り"))
			{
				StartCoroutine(PlayHikimodoriEffect());
			}

			if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari)
			{
				SoundManager.Play(SoundId.SE_荒波リーチ図柄確定音_ジャパン_);
			}

			movieShuchu.Stop();

			// Both waits subtract the two 24-frame fades, so from here to the end is 200 frames on
			// a win (152 + 48) and 100 frames otherwise (52 + 48).
			var whiteFadeDuration = 24 * 1;

			if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari)
			{
				yield return StartCoroutine(Util.WaitForFrames(200 * 1 - whiteFadeDuration * 2));
			}
			else
			{
				yield return StartCoroutine(Util.WaitForFrames(100 * 1 - whiteFadeDuration * 2));
			}

			// Fades the white filter up over 24 frames and back down over 24 frames, after which
			// the layer is stopped.
			yield return StartCoroutine(Util.Lerp(0f, 1f, whiteFadeDuration, (alpha_) =>
			{
				imageWhiteFilter.color = new Color(1f, 1f, 1f, alpha_);
			}));

			yield return StartCoroutine(Util.Lerp(1f, 0f, whiteFadeDuration, (alpha_) =>
			{
				imageWhiteFilter.color = new Color(1f, 1f, 1f, alpha_);
			}));

			layerContents.Stop();
		}

		private IEnumerator PlayChusoku()
		{
			var cnt = 0;
			while (cnt < 3)
			{
				movieHiki.Play();

				yield return StartCoroutine(Util.WaitForFrames(50));
				cnt++;
			}
		}

		/// <summary>
		/// Plays movieHiki twice, 160 frames apart, using whatever clip is loaded at each moment.
		/// </summary>
		private IEnumerator PlayTeisoku()
		{
			var cnt = 0;
			while (cnt < 2)
			{
				movieHiki.Play();

				yield return StartCoroutine(Util.WaitForFrames(160));
				cnt++;
			}
		}

		/// <summary>
		/// Replaces the clip movieHiki currently holds with 桜吹雪_戻り and plays it after 16 frames.
		/// </summary>
		private IEnumerator PlayHikimodoriEffect()
		{
			movieHiki.SetMovie(ID, "桜吹雪_戻り", CriManaPlayer.SetMode.Viewer);
			movieHiki.Prepare();

			yield return StartCoroutine(Util.WaitForFrames(16 * 1));
			movieHiki.Play();
		}
	}
}
