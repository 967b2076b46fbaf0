/*
 * Plays a bubble touch effect when the common action button is pressed while command A081 is
 * active. AcceptCommand loads the "A081_前" clip and records the command. When
 * onAranamiFlagDisplayed fires, OnAranami swaps in "A086_前" if the recorded command has an entry
 * in aranamiCommandActions, and otherwise stops the layer. A button press must pass several gates
 * before the movie replays and a 200-frame fade runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LayerContents0121
{
	public class LayerContents0121 : MonoBehaviour
	{
		private LayerContents layerContents;

		public MovieController movie;

		private int lastFireFrame;

		private Y_UM_001.Mode currentMode;
		
		private bool isAllowPlayEffect;

		/// <summary>
		/// Holds the last accepted command, which OnAranami uses as the key into
		/// aranamiCommandActions.
		/// </summary>
		private string aranamiButtonEffectCommand;

		Dictionary<string, System.Action<string>> commandActions = new Dictionary<string, System.Action<string>>();

		Dictionary<string, System.Action<string>> aranamiCommandActions = new Dictionary<string, System.Action<string>>();

		void Awake()
		{
			this.layerContents = base.GetComponent<LayerContents>();
			SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
			SingletonMonoBehaviour<EventHook>.instance.onPushActionButton += OnPushActionButton;
			SingletonMonoBehaviour<EventHook>.instance.onAranamiFlagDisplayed += OnAranami;

			this.commandActions.Add("A081", (s) => {
				this.movie.SetMovie("Y_UM_001", s + "_前", CriManaPlayer.SetMode.Viewer);
				this.currentMode = Y_UM_001.Mode.通常泡;
				this.aranamiButtonEffectCommand = s;
			});

			this.aranamiCommandActions.Add("A081", (s) => {
				this.movie.SetMovie("Y_UM_001", "A086_前", CriManaPlayer.SetMode.Viewer);
				this.currentMode = Y_UM_001.Mode.通常泡;
			});
		}

		void OnAranami()
		{
			if (!string.IsNullOrEmpty(this.aranamiButtonEffectCommand) && this.aranamiCommandActions.ContainsKey(this.aranamiButtonEffectCommand))
			{
				this.layerContents.Prepare();
				this.aranamiCommandActions[this.aranamiButtonEffectCommand](this.aranamiButtonEffectCommand);
			}
			else
			{
				this.layerContents.Stop();
			}
		}

		void AcceptCommand(CommandManager.Command cmd)
		{
			if (this.commandActions.ContainsKey(cmd.command))
			{
				this.layerContents.Prepare();
				this.isAllowPlayEffect = true;
				this.commandActions[cmd.command](cmd.command);
			}
		}

		// NOTE: COMMONタッチがあったら演出
		void OnPushActionButton()
		{
			if (!isActiveAndEnabled)
			{
				return;
			}

			if (!SingletonMonoBehaviour<DirectorManager>.instance.isCommonTouchEffectActive)
			{
				return;
			}

			// A 50-frame cooldown: after a fire at frame 1000, presses are ignored until frame
			// 1050. Because lastFireFrame starts at 0, presses before frame 50 are ignored as
			// well.
			if (lastFireFrame + 50 > Time.frameCount)
			{
				return;
			}

			if (!this.isAllowPlayEffect)
			{
				return;
			}

			// This is recorded before the mode check, so a press in ご当地魚群 mode still starts a
			// cooldown even though nothing plays.
			this.lastFireFrame = Time.frameCount;

			if (this.currentMode == Y_UM_001.Mode.ご当地魚群 )
			{
				return;
			}

			this.layerContents.Play();
			// The clip is restarted and any earlier fade coroutine is stopped before a new one
			// starts.
			this.movie.Replay();
			StopAllCoroutines();
			StartCoroutine(Play());
		}
		
		/// <summary>
		/// isAllowPlayEffect stays false for the whole fade, so presses made during it return
		/// early.
		/// </summary>
		private IEnumerator Play()
		{
			this.isAllowPlayEffect = false;
			yield return StartCoroutine(Y_UM_001.FadeOutEffect(this, this.movie, 200, false));
			this.isAllowPlayEffect = true;
		}
	}
}
