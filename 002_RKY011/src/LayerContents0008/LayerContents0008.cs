/*
 * Runs a background movie layer from scene commands. When a command is accepted, E811–E818 and
 * E901–E908 set the director's season, and in normal play status also the background location.
 * E811–E818 then start the matching background movie at once. E901–E908 only load a back movie,
 * which the later process step cross-fades in. The shared background on/off events stop this layer
 * while another effect hides the background. When the background returns, they prepare the layer
 * and re-queue the last E81x command so the same scene comes back.
 */
using UnityEngine;
using System.Collections.Generic;

namespace LayerContents0008
{
    public class LayerContents0008 : MonoBehaviour
    {
        private const string ID = "D_JM_002";

        private LayerContents layerContents;

        [Header("動画レイヤー")]
        public MovieController movie;

		/// <summary>
		/// Maps each scene command to an action that sets the director's current background
		/// location. It is filled once in Awake, and adding any key a second time would throw.
		/// </summary>
		private Dictionary<string, System.Action> bgCommands = new Dictionary<string, System.Action>();

		// 最後に受けた背景コマンド保持用
		private string lastBGCmd = "E811";

        private void Awake()
        {
            layerContents = GetComponent<LayerContents>();
            SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
            SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;
            SingletonMonoBehaviour<EventHook>.instance.onRoundOPEnd += layerContents.Stop;
            SingletonMonoBehaviour<EventHook>.instance.onRoundEDStart += layerContents.Prepare;

			// Re-issues the stored E81x command through CommandManager instead of restarting a
			// movie here. E90x commands never update the stored value, so after a cross-fade scene
			// the last E81x scene is what is re-queued.
			SingletonMonoBehaviour<EventHook>.instance.onDrawBGOn += () => {
				layerContents.Prepare();
				// 保持している直前のBGコマンドを再発行する
                CommandManager.QueueCommand(lastBGCmd, 0);
			};
			SingletonMonoBehaviour<EventHook>.instance.onDrawBGOff += () => {
				layerContents.Stop();
			};

            bgCommands.Add("E811", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.静岡);
            bgCommands.Add("E812", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.奈良);
			bgCommands.Add("E813", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.宮城);
			bgCommands.Add("E814", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.鹿児島);
			bgCommands.Add("E815", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.広島);
			bgCommands.Add("E816", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.石川);
			bgCommands.Add("E817", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.京都);
 			bgCommands.Add("E818", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.岐阜);

			bgCommands.Add("E901", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.静岡);
			bgCommands.Add("E902", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.奈良);
			bgCommands.Add("E903", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.宮城);
			bgCommands.Add("E904", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.鹿児島);
			bgCommands.Add("E905", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.広島);
			bgCommands.Add("E906", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.石川);
			bgCommands.Add("E907", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.京都);
			bgCommands.Add("E908", () => SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.岐阜);




        }

        private void AcceptCommand(CommandManager.Command cmd)
        {
            // Table commands change the location only in normal play status; in other statuses the
            // switch below decides it.
            if (bgCommands.ContainsKey(cmd.command))
            {
                switch (SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus)
                {
                    case HendouManager.PlayStatus.遊戯状態_通常:
                        bgCommands[cmd.command].Invoke();
                        break;
                    default:
                        break;
                }
            }

            // Runs for every accepted command, not only table commands. So in 時短, 突確 or 確変 status
            // each command pins the location to 鹿児島 or 静岡 whatever its code.
            switch (SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus)
            {
                case HendouManager.PlayStatus.遊戯状態_時短:
                    SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.鹿児島;
                    break;
                case HendouManager.PlayStatus.遊戯状態_突確:
                    SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.静岡;
                    break;
                case HendouManager.PlayStatus.遊戯状態_確変:
                    SingletonMonoBehaviour<DirectorManager>.instance.currentBGLocation = BGLocation.静岡;
                    break;
                default:
                    break;
            }
            // Each helper ignores codes outside its own set, so calling all three in a row is
            // harmless. An E81x code is handled by the season and zone helpers, and an E90x code
            // by the season and change-zone helpers.
            CommandSetSeason(cmd.command);
            CommandSetZone(cmd.command);
            CommandChangeZone(cmd.command);
        }

        /// <summary>
        /// The process step acts only on E90x codes, finishing the cross-fade whose back movie
        /// CommandChangeZone loaded during accept. E81x codes are fully handled at accept.
        /// </summary>
        private void ProcessCommand(CommandManager.Command cmd)
        {
            ProcessChangeZone(cmd.command);
        }

        

        /// <summary>
        /// Consecutive code pairs share a season: E811/E812 give 春, E813/E814 夏, E815/E816 秋 and
        /// E817/E818 冬. The E90x codes follow the same pairing by last digit.
        /// </summary>
        private void CommandSetSeason(string cmd)
        {
            switch (cmd)
            {
                case "E811":
                case "E812":
                case "E901":
                case "E902":
                    SingletonMonoBehaviour<DirectorManager>.instance.currentDirectionSeason = DirectionSeason.春;
                    break;
                case "E813":
                case "E814":
                case "E903":
                case "E904":
                    SingletonMonoBehaviour<DirectorManager>.instance.currentDirectionSeason = DirectionSeason.夏;
                    break;
                case "E815":
                case "E816":
                case "E905":
                case "E906":
                    SingletonMonoBehaviour<DirectorManager>.instance.currentDirectionSeason = DirectionSeason.秋;
                    break;
                case "E817":
                case "E818":
                case "E907":
                case "E908":
                    SingletonMonoBehaviour<DirectorManager>.instance.currentDirectionSeason = DirectionSeason.冬;
                    break;
                default:
                    break;
            }
        }

        

        private void CommandSetZone(string cmd)
        {
            switch (cmd)
            {
                case "E811":
                case "E812":
                case "E813":
                case "E814":
                case "E815":
                case "E816":
                case "E817":
                case "E818":

					// 現在表示されているBGの保持
					lastBGCmd = cmd;


                    layerContents.Play();

                    // Chooses the movie by play status. 時短 always plays E814's 時短 variant, and
                    // both 確変 and 突確 play E811's 確変 variant. Normal status plays the code's own
                    // movie, for example E816 plays E816_背景.
                    switch (SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus)
                    {
                        case HendouManager.PlayStatus.遊戯状態_時短:
                            movie.Play(ID, "E814_背景_時短");
                            break;
                        case HendouManager.PlayStatus.遊戯状態_確変:
                            movie.Play(ID, "E811_背景_確変");
                            break;
                        case HendouManager.PlayStatus.遊戯状態_突確:
                            movie.Play(ID, "E811_背景_確変");
                            break;
                        default:
                            movie.Play(ID, cmd + "_背景");
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        private void CommandChangeZone(string cmd)
        {
            switch (cmd)
            {
                case "E901":
                case "E902":
                case "E903":
                case "E904":
                case "E905":
                case "E906":
                case "E907":
                case "E908":
                    //ジャパン日本画チェンジ
                    layerContents.Prepare();
                    // Loads and prepares the back movie with its time reset, so the process step
                    // only has to start the cross-fade. Unlike E81x codes, this does not update
                    // lastBGCmd.
                    movie.SetBackMovie(ID, cmd + "_背景", CriManaPlayer.SetMode.ResetTime);
                    movie.PrepareBack();
                    break;
                default:
                    break;
            }
        }

        private void ProcessChangeZone(string cmd)
        {
            switch (cmd)
            {
                case "E901":
                case "E902":
                case "E903":
                case "E904":
                case "E905":
                case "E906":
                case "E907":
                case "E908":
                    //ジャパン日本画チェンジ
                    layerContents.Play();
                    // Cross-fades with argument 25 to the back movie that CommandChangeZone
                    // prepared for the same code during accept.
                    movie.CrossFade(25);
                    break;
                default:
                    break;
            }
        }

        private bool isAllowNormalBGChange()
        {
            return true;
        }
    }
}
