/*
 * Drives the simulator from Unity's frame loop. Start launches Initialize, which sets screen and
 * frame-rate options, then initializes the managers in a fixed order. It yields a frame between
 * steps and publishes progress in UiStatus until isSimulatorInitialized is set. Update applies the
 * pause rules and, once initialization is done, runs one game frame per pass through
 * TryToProcessGameFrame. That method paces play against real time by raising or lowering
 * Application.targetFrameRate, then calls each manager's UpdateFrame in a fixed order. Update also
 * triggers the one-time two-hour score and closes a finished trial.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
public class Main : MonoBehaviour
{
		float actualFrameUpdateDelay;
		/// <summary>
		/// Incremented in ProcessActualFrame, on the same Update passes that increment
		/// systemFrameCount.
		/// </summary>
		public static int actualFrameCount;

		public bool forceUseSubLotteryModule;

		private const bool フレーム追っかけ有効 = true;
		/// <summary>
		/// With 60 configured, the target rate becomes 120 when behind real time and 30 when ahead.
		/// </summary>
		private const int 実時間に追いつく倍率 = 2;
		/// <summary>
		/// In seconds; used both as Time.maximumDeltaTime and to cap how far pacing may lag real
		/// time.
		/// </summary>
		private const float 最大追っかけ時間 = 1.0f;
		/// <summary>
		/// Scales the rate while nothing moves; with 60 configured, idle steps are 1/45 s.
		/// </summary>
		private const float 無変動時フレームレート割合 = 0.75f;
		/// <summary>
		/// Real time at which the next game frame is due; it advances one step per game frame and
		/// is reset while paused.
		/// </summary>
		private double 追っかけ_next_update_time;
		private double 追っかけ_now_time;
		private int virtualPlaySecondsTime;
		/// <summary>
		/// While this is true, Update does not lift a pause.
		/// </summary>
		public static bool isDialogPause;

		private float actualFrameInterval()
		{
				return 1.0f / SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.actualFrameRate;
		}

		void Start ()
		{
				if (Application.genuine)
						DebugManager.Log ("アプリケーション正規品チェック　Application.genuine = " + Application.genuine, DebugLogLevel.INFO);
				StartCoroutine (this.Initialize ());
		}

		void OnDestroy ()
		{
				// Unpausing and clearing the progress flags makes a new Main start from an
				// uninitialized state.
				if (Util.IsPaused ())
						Util.Pause (false);

				UiStatus.silumatorInitializeProgress = 0;
				UiStatus.isSimulatorInitialized = false;
		}

		IEnumerator Initialize ()
		{
				// Held true through the first two asset unloads and cleared after the second.
				MovieManager.isNoGet = true;

				// Scales down so the height is at most 1024, keeping the aspect ratio; for
				// example, 2560x1440 gives a rate of 0.711 and 1820x1024. A height of 720 gives a
				// rate above 1, which is clamped, so the size stays.
				var screenRate = 1024f / Screen.height;
				if (screenRate > 1.0f)
						screenRate = 1.0f;
				var width = (int)(Screen.width * screenRate);
				var height = (int)(Screen.height * screenRate);
				
				Screen.SetResolution (width, height, true, SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.actualFrameRate);
				Screen.sleepTimeout = SleepTimeout.NeverSleep;
				Time.captureFramerate = 0;
				Time.maximumDeltaTime = Main.最大追っかけ時間;
				// These are start values; TryToProcessGameFrame overrides targetFrameRate on every
				// game frame.
				Application.targetFrameRate = SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.actualFrameRate;
				QualitySettings.vSyncCount = SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.vsyncValue;

				SingletonMonoBehaviour<EventHook>.instance.Initialize ();
				UiStatus.silumatorInitializeProgress = 0.05f;
				// Each yield spreads startup over separate frames, so the progress value changes
				// between steps.
				yield return null;

				SingletonMonoBehaviour<UIManager>.instance.Initialize ();
				UiStatus.silumatorInitializeProgress = 0.1f;
				yield return null;

				SingletonMonoBehaviour<PlayerManager>.instance.Initialize ();
				UiStatus.silumatorInitializeProgress = 0.15f;
				yield return null;

				SingletonMonoBehaviour<MovieManager>.instance.Initialize ();
				UiStatus.silumatorInitializeProgress = 0.2f;
				yield return null;

				SingletonMonoBehaviour<HoryudamaManager>.instance.Initialize ();
				UiStatus.silumatorInitializeProgress = 0.25f;
				yield return null;

				SingletonMonoBehaviour<DirectorManager>.instance.Initialize ();
				UiStatus.silumatorInitializeProgress = 0.3f;
				yield return null;

				SingletonMonoBehaviour<RoundManager>.instance.Initialize ();
				UiStatus.silumatorInitializeProgress = 0.35f;
				yield return null;

				SoundManager.Initialize ();
				UiStatus.silumatorInitializeProgress = 0.4f;
				yield return null;

				SingletonMonoBehaviour<DisplayLayerManager>.instance.Initialize ();
				UiStatus.silumatorInitializeProgress = 0.45f;
				yield return null;

				ChassisManager.Initialize (SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.ballCacheSize, SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.ballPrefab);
				UiStatus.silumatorInitializeProgress = 0.5f;
				yield return null;

				BallPathData.Load ();
				UiStatus.silumatorInitializeProgress = 0.6f;
				yield return null;

				//シーン立ち上げ直後にアンロードを実行
				//立ち上げ直後はオブジェクト類をほぼ参照していない状態のため、どのアセットも参照していないことになりアンロードの対象になる
				Resources.UnloadUnusedAssets ();
				GC.Collect ();


				SingletonMonoBehaviour<LotteryManager>.instance.Initialize ();
				UiStatus.silumatorInitializeProgress = 0.65f;
				yield return null;

				// The sub-lottery module starts only when forceUseSubLotteryModule is set on this
				// component; progress reaches 0.9 either way.
				if (forceUseSubLotteryModule)
				{
						SingletonMonoBehaviour <SubLotteryManager>.instance.Initialize();

				}
				UiStatus.silumatorInitializeProgress = 0.9f;
				yield return null;
				//途中で一回アンロードを実行
				Resources.UnloadUnusedAssets ();
				GC.Collect ();
				
				MovieManager.isNoGet = false;
				
				SingletonMonoBehaviour<LampManager>.instance.Initialize ();

				//ランプデフォルト点灯　
				if (SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus == LotteryStatus.通常)
				{
						//白a1
						SingletonMonoBehaviour<LampManager>.instance.SetLampPattern (16);
				} else if (SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus == LotteryStatus.確変)
				{
						//赤a1
						SingletonMonoBehaviour<LampManager>.instance.SetLampPattern (19);
				} else
				{
						//緑a1
						SingletonMonoBehaviour<LampManager>.instance.SetLampPattern (22);
				}

				Resources.UnloadUnusedAssets ();
				GC.Collect ();

				SingletonMonoBehaviour<ReelController>.instance.Initialize ();
				
				SingletonMonoBehaviour<DebugManager>.instance.Initialize ();
				
				RoundManager.SetCurrentLotteryStateBG ();

				//立ち上げ時に変更対象のレイヤー画像をロードしておく。
				//特に画像数の多いBGレイヤー(101)は先読み実行する。
				var layer101 = DisplayLayerManager.list [101];
				layer101.Prepare ();
		
				//詳細演出　第１停止殺し
				var layer148 = DisplayLayerManager.list [148];
				layer148.Prepare ();
				//詳細演出アタリ
				var layer168 = DisplayLayerManager.list [168];
				layer168.Prepare ();
				
				//突然確変リーチでの音声問題対応　ダミー音声1回再生
				if (SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus == LotteryStatus.突確)
						CommandManager.QueueCommand ("E002");
				
				
				UiStatus.silumatorInitializeProgress = 1.0f;
				UiStatus.isSimulatorInitialized = true;
				actualFrameUpdateDelay = 0;
				
				if (UIManager.HasRealUI)
				{
						SingletonMonoBehaviour<UIManager>.instance.simulator.setGameButtonMode (0);
				}

				// Seeds the pacing clock one frame interval after now, so loading time is not
				// counted as lag.
				追っかけ_next_update_time = Time.realtimeSinceStartup + (1.0f / SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.actualFrameRate);

				if (UiStatus.playMode == (int)PlayMode.Real)
						SPWConsts.eventInitialize (UiStatus.settingData.local);
		}

		void Update ()
		{
				var uiManager = SingletonMonoBehaviour<UIManager>.instance;
				// The UI camera follows the pause state every frame.
				if (uiManager.mainCanvasGUI != null)
						uiManager.mainCanvasGUI.GetComponent<ScreenManager> ().MainCameraUIEnabled (Util.IsPaused (), -2);
				
		
				// With play mode 0 and isNoBall set, Update pauses and stops here, so no game
				// frame runs.
				if (UiStatus.playMode == 0 && SingletonMonoBehaviour<PlayerManager>.instance.isNoBall)
				{
						if (!Util.IsPaused ())
								Util.Pause (true);
						return;
				}
				
				if (UIManager.HasRealUI)
				{
						// While the real UI is inactive after startup, the game pauses.
						if (!UIManager.IsRealUIActive && !Util.IsPaused () && UiStatus.isSimulatorInitialized)
								Util.Pause (true);
						//手動中以外なら解除して起動する
						if (UIManager.IsRealUIActive && Util.IsPaused () && !SingletonMonoBehaviour<DebugManager>.instance.debugPauseFlg && !isDialogPause)
								Util.Pause (false);
				}
				
				//一時停止中はフレームレートを最低まで落としておく
				if (Util.IsPaused ())
				{
						Time.captureFramerate = 0;
						Application.targetFrameRate = 25;
						QualitySettings.vSyncCount = 0;
						// Resetting the due time keeps a pause from counting as lag, so resuming
						// does not start a catch-up burst.
						追っかけ_next_update_time = Time.realtimeSinceStartup + (1.0f / SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.actualFrameRate);
						return;
				}
							
				if (!UiStatus.isSimulatorInitialized)
						return;

				SingletonMonoBehaviour<LayerContents0168.LayerContents0168>.instance.CheckActive ();

				Main.systemFrameCount++;
				TryToProcessGameFrame ();
				
				//2時間経過処理
				if (!RoundManager.isRoundSkip || SingletonMonoBehaviour<RoundManager>.instance.roundState == RoundState.なし)	//大当た時にこの処理が割り込んで入ると大当たり開始時の遊技情報と最大出球数が異常値になる
						MakeTwoHoursScore ();
				
				if (UiStatus.isTrial)
				{
						// Clearing the flag first makes the trial-end close run once each time the
						// flag is raised.
						if (SingletonMonoBehaviour<RoundManager>.instance.isEndOfTrial)
						{
								SingletonMonoBehaviour<RoundManager>.instance.isEndOfTrial = false;
                ScreenManager ss = uiManager.mainCanvasGUI.GetComponent<ScreenManager> ();
                ss.OnClickTrialEndDialogClose ();
						}
				}
		}

		void TryToProcessGameFrame ()
		{
				追っかけ_now_time = Time.realtimeSinceStartup;
				
				float currentActualFrameDelta;
				// Play counts as active while a variation runs, a round is in progress or any ball
				// is on the board. At 60 configured, active frames step 1/60 s and idle frames
				// 1/45 s.
				if (SingletonMonoBehaviour<HendouManager>.instance.IsHendouchu || RoundManager.instance.roundState != RoundState.なし || Ball.ActiveCount () != 0)
				{
						currentActualFrameDelta = (1.0f / SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.actualFrameRate);
				} else
				{
						currentActualFrameDelta = (1.0f / (SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.actualFrameRate * 無変動時フレームレート割合));
				}
				// Bounds the lag: a due time further behind than the limit is pulled up to it. At
				// 60, the limit is 60 × 1/60 = 1 s when active and 60 × 1/45 ≈ 1.33 s when idle,
				// which bounds how long catch-up lasts after a stall.
				if (追っかけ_next_update_time + currentActualFrameDelta * 最大追っかけ時間 * SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.actualFrameRate < 追っかけ_now_time)
				{
						追っかけ_next_update_time = 追っかけ_now_time - (currentActualFrameDelta * 最大追っかけ時間 * SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.actualFrameRate);	
				}
				
				// Each pass runs one game frame, so pacing changes how often Update is called. A
				// due or overdue frame doubles the target rate; otherwise it halves.
				if (追っかけ_next_update_time - currentActualFrameDelta <= 追っかけ_now_time)
				
				{
						Application.targetFrameRate = SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.actualFrameRate * Main.実時間に追いつく倍率;
				} else
				{
						
						Application.targetFrameRate = SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.actualFrameRate / Main.実時間に追いつく倍率;
						
				}
				追っかけ_next_update_time += currentActualFrameDelta;

				// Fast-mode UI and the power message update before the game frame runs.
				FastModeUpdate ();
		
				PowerMessageUpdate ();
		
				ProcessActualFrame ();
				

		}
	
		#region UI更新
	
		private void FastModeUpdate ()
		{//速い動作処理
				if (UIManager.HasRealUI)
				{
						if (SingletonMonoBehaviour<UIManager>.instance.IsFastPlayMode)
						{
								// In fast play mode, a click or an empty ball stock calls
								// ChangeHispeedMode.
								if (Input.GetMouseButtonDown (0) || SingletonMonoBehaviour<PlayerManager>.instance.ballStock == 0)
								{
										SingletonMonoBehaviour<UIManager>.instance.playerSettingManager.ChangeHispeedMode ();
								}
								// An active fastModeCanvas marks the fast-mode UI as set up, so
								// entering and leaving each run once. Entering locks the simulator
								// UI and starts the timer; leaving undoes both.
								if (!SingletonMonoBehaviour<UIManager>.instance.fastModeCanvas.activeSelf)
								{
										SingletonMonoBehaviour<UIManager>.instance.simulator.SetInteractivity (false);
										SingletonMonoBehaviour<UIManager>.instance.simulator.setMessage (Simulator.Message.hispeed);
										SingletonMonoBehaviour<UIManager>.instance.fastModeCanvas.SetActive (true);
										SingletonMonoBehaviour<PlayerManager>.instance.StartHighSpeedModeTimer ();
								}
						} else if (SingletonMonoBehaviour<UIManager>.instance.fastModeCanvas.activeSelf)
						{
								// On leaving, the reels get a random position and the background
								// is reset before the UI is released.
								SingletonMonoBehaviour<ReelController>.instance.ForceSetCurrentPositionAsRandom ();
								RoundManager.SetCurrentLotteryStateBG ();//BGが残っている時用にもう一回実行しておく。

								SingletonMonoBehaviour<UIManager>.instance.simulator.setMessage (Simulator.Message.none);
								SingletonMonoBehaviour<UIManager>.instance.fastModeCanvas.SetActive (false);
								SingletonMonoBehaviour<UIManager>.instance.simulator.SetInteractivity (true);
								SingletonMonoBehaviour<PlayerManager>.instance.EndHighSpeedModeTimer ();
								// When onHispeedStopButton is set, stopButton is cleared and
								// OnToggleLaunch runs after leaving fast mode.
								if (UiStatus.simulator.onHispeedStopButton)
								{
										UiStatus.simulator.stopButton = false;
										SingletonMonoBehaviour<UIManager>.instance.OnToggleLaunch ();
								}
						}
				}
		}
	
		void PowerMessageUpdate ()
		{
				if (UIManager.HasRealUI)
				{
						// The gauge message shows exactly when launch power is zero, the same case
						// in which CanLaunchBall refuses a launch.
						SingletonMonoBehaviour<UIManager>.instance.simulator.showPowerGaugeMessage (SingletonMonoBehaviour<UIManager>.instance.BallLaunchPower == 0);
				}
		}
		#endregion
	
		#region フレーム処理
	
		void ProcessActualFrame ()
		{//実描画フレーム処理
				// Managers update in this fixed order each game frame: CommandManager takes queued
				// commands before HendouManager.UpdateFrame, and ChassisManager launches after
				// both.
				actualFrameCount++;
		
				SingletonMonoBehaviour<HoryudamaManager>.instance.UpdateFrame ();
				SingletonMonoBehaviour<CommandManager>.instance.UpdateFrame ();
				SingletonMonoBehaviour<HendouManager>.instance.UpdateFrame ();
				SingletonMonoBehaviour<ChassisManager>.instance.UpdateFrame ();
				SingletonMonoBehaviour<LampManager>.instance.UpdateFrame ();
		}
	
		//2hスコア生成処理
		public void MakeTwoHoursScore ()
		{
				// Skipped in Sim mode, while paused and while a DebugUIGroup object exists;
				// isPlayDataMake then makes the score a one-time action.
				if (UiStatus.playMode == (int)PlayMode.Sim)
						return;
				if (Util.IsPaused ())
						return;
				//ランプテストモードにスコア生成を行わない
				if (GameObject.Find ("DebugUIGroup") != null)
						return;
				// 2hスコアを1回のみの生成とするため、実行した場合は、settingdataにbool値を持たせて判定する。
				if (!UiStatus.settingData.isPlayDataMake)
				{
						// 2 × 60 × 60 = 7200 seconds of actual play time.
						if (SingletonMonoBehaviour<PlayerManager>.instance.GetActualPlayTime ().TotalSeconds >= 2 * 60 * 60)	//2時間
						{
								DebugManager.Log ("2時間後自動スコア生成処理", DebugLogLevel.INFO);
								SendScoreFileCntrl sendscore = new SendScoreFileCntrl ();
								// Held balls are buyBalls minus usedBalls plus getBalls.
								var nowHavingBalls = UiStatus.balancePayment.buyBalls - UiStatus.balancePayment.usedBalls + UiStatus.balancePayment.getBalls;
				
								var jackpotGetCount = UiStatus.basisData.normalHits + UiStatus.basisData.hiProbHits;
				
								var now = DateTime.Now;
								if (now < RoundManager.JackpotVirtualEndTime)		//俗に言う"保留抽選中"の場合
								{
										var nowPlayTime = SingletonMonoBehaviour<PlayerManager>.instance.GetActualPlayTime ().TotalSeconds;
										var playBaseTime = 2 * 60 * 60;//プレイ時間2hを区切りに
										var playTimeOffset = nowPlayTime - playBaseTime;
										// Before JackpotVirtualEndTime, balls are reduced in
										// proportion to play time past two hours, at 1486 per 470
										// s. For example, at 7670 s the offset is 470, the rate is
										// 1 and 1486 balls are removed; the result is cut at zero.
										var usedBallOffsetRate = playTimeOffset / 470;
										var usedBallOffset = 1486 * usedBallOffsetRate;
                                        nowHavingBalls -= (int)usedBallOffset;
										if (nowHavingBalls < 0)
												nowHavingBalls = 0;
										if (jackpotGetCount < 0)
												jackpotGetCount = 0;
								}
								// Caps balls at seven digits and hits at three.
								if (nowHavingBalls >= 10000000)
										nowHavingBalls = 9999999;
								if (jackpotGetCount >= 1000)
										jackpotGetCount = 999;

								sendscore.SaveSendScore (nowHavingBalls, jackpotGetCount);

								FileCtrl fileCtrl = new FileCtrl ();
								// The flag is set and saved before the dialog appears, so later
								// frames find it set and skip.
								UiStatus.settingData.isPlayDataMake = true;
								fileCtrl.saveData (UiStatus.playMode);


								var ui = UIManager.instance;
								var ss = ui.mainCanvasGUI;
								// The dialog text is found through child paths under
								// mainCanvasGUI; renaming those objects makes these lookups fail.
								ss.transform.FindChild ("PlayerDataMakeDialog/BG/HaveBalls").GetComponent<UnityEngine.UI.Text> ().text = "持ち玉数：" + nowHavingBalls + "玉";
								ss.transform.FindChild ("PlayerDataMakeDialog/BG/HitsCount").GetComponent<UnityEngine.UI.Text> ().text = "大当り回数：" + jackpotGetCount + "回";
								//プレイデータ生成通知ダイアログを表示する
								ss.GetComponent<ScreenManager> ().ShowPlayerDataMakeDialog ();
						}
				}
		}
		#endregion
	
	
		// Main.systemFrameCount はエミュレータの起動からの総フレーム数（update処理をくぐるたびにカウントされる）
		public static int systemFrameCount = 0;
}
