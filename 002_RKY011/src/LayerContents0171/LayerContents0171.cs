/*
 * Plays a short notice movie with a sound effect for six commands, driven by EventHook callbacks
 * hooked up in Awake. AcceptCommand prepares the layer, chooses the sound and loads the movie.
 * ProcessCommand later plays what was prepared, so it relies on AcceptCommand having run for the
 * same command. The start-of-variation callback sets the layer's display duration from the current
 * lottery result.
 */
using UnityEngine;

namespace LayerContents0171
{
	public class LayerContents0171 : MonoBehaviour
	{
		//識別名称
		const string ID = "Y_JM_003";
		LayerContents layerContents;

		[Header("動画レイヤー")] public MovieController movie;	


		/// <summary>
		/// Stays null until the first accepted command, so ProcessCommand skips SoundManager.Play
		/// until then; after that it keeps its last value between commands.
		/// </summary>
		SoundId? sound;


		void Awake()
		{
			layerContents = GetComponent<LayerContents>();
			SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
			SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
			SingletonMonoBehaviour<EventHook>.instance.onStartHendou += OnHendouStart;
		}
		void OnHendouStart(string cmd)
		{
			// Base times s12 and s5 both give 120 and s3 gives 65; any other value leaves
			// displayDuration as it was.
			switch(SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.HendouBaseTime)
			{
			case HendouBaseTime.s12:
				layerContents.displayDuration = 120;
				break;

			case HendouBaseTime.s5:
				layerContents.displayDuration = 120;
				break;

			case HendouBaseTime.s3:
				layerContents.displayDuration = 65;
				break;
			}
		}
		void AcceptCommand(CommandManager.Command cmd)
		{
			switch (cmd.command)
			{
				case "A001":
				case "A002":
				case "A003":
				case "4001":
				case "4002":
				case "4003":
					layerContents.Prepare();
					// Only A003 and 4003 end in 3, so they get the fixed sound; the other four
					// pick one by the current season.
					if (cmd.command.EndsWith ("3"))
					{
						sound = SoundId.SE_一本締め音_ジャパン_SE予告_;
					}
					else
					{
						switch (SingletonMonoBehaviour<DirectorManager>.instance.currentDirectionSeason)
						{
							case DirectionSeason.春:
								sound = SoundId.SE_ウグイス音_ジャパン_SE予告_春_;
								break;
							case DirectionSeason.夏:
								sound = SoundId.SE_風鈴音_ジャパン_SE予告_夏_;
								break;
							case DirectionSeason.秋:
								sound = SoundId.SE_トンビ音_ジャパン_SE予告_秋_;
								break;
							case DirectionSeason.冬:
								sound = SoundId.SE_鐘の音_ジャパン_SE予告_冬_;
								break;
						}
					}
					movie.SetMovie(DefineManager.GetMovieFileName(ID, cmd.command), CriManaPlayer.SetMode.STREAMING);
					movie.Prepare();

					break;
			}
		}
		void ProcessCommand(CommandManager.Command cmd)
		{
			switch (cmd.command)
			{
				case "A001":
				case "A002":
				case "A003":
				case "4001":
				case "4002":
				case "4003":
					if(sound != null)
					{
						SoundManager.Play(sound.Value);
					}
					layerContents.Play();
					movie.Play();
					movie.FadeOut(25, true);
					break;
			}
		}					
	}
}
