/*
 * Shows a 短冊 notice for commands A601–A609. Each command's action stores a sound and an optional
 * voice, and loads the movie clip named after the command. AcceptCommand runs that action and
 * prepares the movie; ProcessCommand later plays the stored sounds and the movie with a 50-frame
 * fade. At the start of each variation, OnHendouStart sets how long the layer stays displayed,
 * based on the lottery result's base time. The sound and voice fields carry state from the accept
 * phase to the process phase.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LayerContents0129
{
	public class LayerContents0129 : MonoBehaviour
	{
		const string ID = "Y_JM_009";

		LayerContents layerContents;

		[Header("動画レイヤー")]
		public MovieController movie;

		/// <summary>
		/// Every entry in commandActions sets this; A608 and A609 use the same sound.
		/// </summary>
		private SoundId? sound;

		/// <summary>
		/// Only A607 sets a voice; every other command clears it to null, so a voice left from an
		/// earlier A607 is not replayed.
		/// </summary>
		private SoundId? voice;
		Dictionary<string, System.Action<string>> commandActions = new Dictionary<string, System.Action<string>>();

		void Awake()
		{
			layerContents = GetComponent<LayerContents>();
			SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
			SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
			SingletonMonoBehaviour<EventHook>.instance.onStartHendou += this.OnHendouStart;

			this.commandActions.Add("A601", (cmd) => {
				this.sound = SoundId.SE_短冊音_青__ジャパン_短冊予告_;
				this.voice = null;
				this.movie.SetMovie(ID, cmd, CriManaPlayer.SetMode.Viewer);
			});

			this.commandActions.Add("A602", (cmd) => {
				this.sound = SoundId.SE_短冊音_黄__ジャパン_短冊予告_;
				this.voice = null;
				this.movie.SetMovie(ID, cmd, CriManaPlayer.SetMode.Viewer);
			});

			this.commandActions.Add("A603", (cmd) => {
				this.sound = SoundId.SE_短冊音_赤__ジャパン_短冊予告_;
				this.voice = null;
				this.movie.SetMovie(ID, cmd, CriManaPlayer.SetMode.Viewer);
			});

			this.commandActions.Add("A604", (cmd) => {
				this.sound = SoundId.SE_短冊音_ミックス__ジャパン_短冊予告_;
				this.voice = null;
				this.movie.SetMovie(ID, cmd, CriManaPlayer.SetMode.Viewer);
			});

			this.commandActions.Add("A605", (cmd) => {
				this.sound = SoundId.SE_短冊音_マリン__ジャパン_短冊予告_;
				this.voice = null;
				this.movie.SetMovie(ID, cmd, CriManaPlayer.SetMode.Viewer);
			});

			this.commandActions.Add("A606", (cmd) => {
				this.sound = SoundId.SE_短冊音_ワリン__ジャパン_短冊予告_;
				this.voice = null;
				this.movie.SetMovie(ID, cmd, CriManaPlayer.SetMode.Viewer);
			});

			this.commandActions.Add("A607", (cmd) => {
				this.sound = SoundId.SE_短冊音_サム__ジャパン_短冊予告_;
				this.voice = SoundId.SE_俺登場の声_ジャパン_短冊予告_サム_;
				this.movie.SetMovie(ID, cmd, CriManaPlayer.SetMode.Viewer);
			});

			this.commandActions.Add("A608", (cmd) => {
				this.sound = SoundId.SE_短冊音_クジラッキー__ジャパン_短冊予告_;
				this.voice = null;
				this.movie.SetMovie(ID, cmd, CriManaPlayer.SetMode.Viewer);
			});

			this.commandActions.Add("A609", (cmd) => {
				this.sound = SoundId.SE_短冊音_クジラッキー__ジャパン_短冊予告_;
				this.voice = null;
				this.movie.SetMovie(ID, cmd, CriManaPlayer.SetMode.Viewer);
			});
		}

		private void OnHendouStart(string cmd)
		{
			// s12 gives 250, s5 gives 175 and s3 gives 90; any other base time leaves
			// displayDuration at its previous value.
			switch (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.HendouBaseTime)
			{
			case HendouBaseTime.s12:
				this.layerContents.displayDuration = 250;
				break;
			case HendouBaseTime.s5:
				this.layerContents.displayDuration = 175;
				break;
			case HendouBaseTime.s3:
				this.layerContents.displayDuration = 90;
				break;
			}
		}

		void AcceptCommand(CommandManager.Command cmd)
		{
			if (this.commandActions.ContainsKey(cmd.command)) {
				this.layerContents.Prepare();
				// The action must run before movie.Prepare, because the action is what sets the
				// clip to prepare.
				this.commandActions[cmd.command](cmd.command);
				this.movie.Prepare();
			}
		}

		void ProcessCommand(CommandManager.Command cmd)
		{
			if (this.commandActions.ContainsKey(cmd.command)) {
				// A null value means no sound was stored, and nothing is played for it.
				if (this.sound != null)
				{
					SoundManager.Play((SoundId)this.sound);
				}

				if (this.voice != null)
				{
					SoundManager.Play((SoundId)this.voice);
				}

				this.layerContents.Play();
				this.movie.Play();
				// The fade starts right after Play and runs over 50 frames.
				this.movie.FadeOut(50);
			}
		}
	}
}
