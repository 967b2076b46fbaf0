/*
 * Runs the ball launcher and the board's open and close parts, once per game frame. UpdateFrame
 * first handles the out-of-balls state. It then counts down the launch delays and, when
 * CanLaunchBall allows, calls LaunchBall. LaunchBall either calls Ball.Spawn or, in fast play
 * mode, settles the ball at once through FastModeLaunchBall and FastModeLottery. Payouts go
 * through PrizeBall, which updates PlayerManager's total and raises an EventHook event. Main calls
 * the static Initialize during startup, before any UpdateFrame runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

/// <summary>
/// Path outcome of one ball; FastModeLaunchBall acts on Normal, Start and Turip only, so the other
/// two categories pay nothing in fast mode.
/// </summary>
public enum BallPathCategory
{
	Attacker,
	Normal,
	Out,
	Start,
	Turip
}

public class ChassisManager : SingletonMonoBehaviour<ChassisManager>
{
		static public Dictionary<BallPathCategory, List<BallPathData>> data = new Dictionary<BallPathCategory, List<BallPathData>>();

		public List<Ball> balls = new List<Ball>();
		public List<Ball> pooledBalls = new List<Ball>();

		public Dictionary<WindmillType, Windmill> windmills = new Dictionary<WindmillType, Windmill>();

		public tk2dSprite tulipPicture;
		
		public tk2dSprite attackerPicture;
		
		public bool isAttackerOpen;
		public bool isTulipOpen;

		public Transform LedLampParent;

		/// <summary>
		/// NonSerialized keeps these counters out of Unity's saved scene data, so they start at
		/// zero at runtime.
		/// </summary>
		[NonSerialized]
		public int attackerCount;
		[NonSerialized]
		public int attackerTimer;
		
		public Ball currentBallPrefab;
		public GameObject ballDrawLayer;
		
		/// <summary>
		/// Frames left before the next normal-speed launch; it is reloaded from ballLaunchInterval
		/// after each launch.
		/// </summary>
		private int ballLaunchDelay = 0;
		/// <summary>
		/// The same countdown for fast play mode, reloaded with a fixed 3.
		/// </summary>
		private int ballLaunchDelayOnFastPlayMode = 0;

		public GameObject topLamp;
		
		/// <summary>
		/// The start drawing that the next fast-mode Start result uses; FastModeLaunchBall flips it
		/// on each Start entry.
		/// </summary>
		public HoryudamaTokuzuType currentStartCahckerTokuzu;
		
		public void UpdateFrame ()
		{
				// isNoBall is set here and only cleared once stock returns, so the dialog or lend
				// message opens once per empty spell. It also waits until Ball.ActiveCount reaches
				// zero.
				if (UIManager.HasRealUI && SingletonMonoBehaviour<PlayerManager>.instance.ballStock == 0 && Ball.ActiveCount () == 0 && !SingletonMonoBehaviour<PlayerManager>.instance.isNoBall)
				{
						SingletonMonoBehaviour<PlayerManager>.instance.isNoBall = true;
						if (UiStatus.playMode == (int)PlayMode.Real)
						{
								GameObject.FindObjectOfType<ScreenManager> ().ShowGameOverDialog ();
						} else
						{
					SingletonMonoBehaviour<UIManager>.instance.simulator.showLendMessage (true);
								
						}
						return;
				}
				
				if (SingletonMonoBehaviour<PlayerManager>.instance.ballStock > 0)
				{
						if (UIManager.HasRealUI)
								SingletonMonoBehaviour<UIManager>.instance.simulator.showLendMessage (false);
						
						SingletonMonoBehaviour<PlayerManager>.instance.isNoBall = false;
				}
				
				// Countdowns run before the launch check, so an interval of N gives one launch
				// every N frames. With 10, the launch frame sets 10, the next nine frames bring it
				// to 1, and the tenth reaches 0 and launches. An interval of 0 launches every
				// frame.
				if (ballLaunchDelay > 0)
				{
						ballLaunchDelay--;
				}
				if (ballLaunchDelayOnFastPlayMode > 0)
				{
						ballLaunchDelayOnFastPlayMode--;
				}
		
				if (CanLaunchBall ())
				{
						LaunchBall ();

						ballLaunchDelay = SingletonMonoBehaviour<ConfigureManager>.instance.environmentConfigure.ballLaunchInterval;
						ballLaunchDelayOnFastPlayMode = 3;
				}
		}
	
		private void FastModeLaunchBall ()
		{		//高速モードで弾を消費する時の処理
				// Draws a path category from BallPathData and applies its payout and drawing in
				// the same frame, with no ball object.
				BallPathData data = BallPathData.GetLotteryResult ();
				switch (data.category)
				{
						case BallPathCategory.Normal:
								PrizeBall (SingletonMonoBehaviour<ConfigureManager>.instance.chassisConfigure.prizeBallOnOther);
								break;
						case BallPathCategory.Start:
								PrizeBall (SingletonMonoBehaviour<ConfigureManager>.instance.chassisConfigure.prizeBallOnStartChacker);

								// A 特図2 value becomes 特図1 and any other value becomes 特図2, so
								// successive Start entries take turns between the two.
								currentStartCahckerTokuzu = currentStartCahckerTokuzu == HoryudamaTokuzuType.特図2 ? HoryudamaTokuzuType.特図1 : HoryudamaTokuzuType.特図2;
								FastModeLottery (currentStartCahckerTokuzu);
								break;
						case BallPathCategory.Turip:
								// A tulip entry pays out and draws only when the play status is
								// not 遊戯状態_通常.
								if (SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus != HendouManager.PlayStatus.遊戯状態_通常)
								{
										PrizeBall (SingletonMonoBehaviour<ConfigureManager>.instance.chassisConfigure.prizeBallOnTulip);
										FastModeLottery (HoryudamaTokuzuType.特図2);
								}
								break;

				}
		}
	
		private void FastModeLottery (HoryudamaTokuzuType tokuzu)
		{//抽選を行う際の処理
				// The result is stored before the counters and OnStartHendou run, and
				// UpdatePlayStatus and UpdateCounter run last, after any hit processing.
				SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult = LotteryManager.GetLotteryData (tokuzu);
		
				SingletonMonoBehaviour<PlayerManager>.instance.IncreaseHendouCont ();
		
				SingletonMonoBehaviour<PlayerManager>.instance.OnStartHendou ();
        
				if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari)
				{
						//16Rかつ絵柄出目の大当たりだったら奇数出目にする
						if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.Is16RKakuhenAtari && !SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.isRoundEDShokaku)
						{
								if (SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsJUB)
								{
										SingletonMonoBehaviour<ReelController>.instance.atariDeme = 10;
								}else
								{
										// Random.Range on ints excludes 6, so this gives 1 to 5
										// and an odd result from 1 to 9; for example, 3 gives 5.
										SingletonMonoBehaviour<ReelController>.instance.atariDeme = UnityEngine.Random.Range (1, 6) * 2 - 1;
								}
						} else
						{
								// The same range doubled gives an even value from 2 to 10; for
								// example, 4 gives 8.
								SingletonMonoBehaviour<ReelController>.instance.atariDeme = UnityEngine.Random.Range (1, 6) * 2;
						}

						SingletonMonoBehaviour<RoundManager>.instance.FastModeAtariProcess ();
				}
				SingletonMonoBehaviour<HendouManager>.instance.UpdatePlayStatus ();
				SingletonMonoBehaviour<HendouManager>.instance.UpdateCounter ();
		}
	
		public void OpenTurip ()
		{//チューリップが開く処理　複数の命令が来ても一回分に圧縮する
				// The handle stays set while the coroutine runs and is cleared at its end, so
				// calls made during an opening neither restart it nor lengthen the open time.
				if (openTuripCoroutine != null)
						return;
		
				openTuripCoroutine = StartCoroutine (this.OpenTuripCoroutine ());
		}

		private Coroutine openTuripCoroutine;
		private IEnumerator OpenTuripCoroutine ()
		{
				SingletonMonoBehaviour<ChassisManager>.instance.isTulipOpen = true;
				SingletonMonoBehaviour<ChassisManager>.instance.tulipPicture.SetSprite (SingletonMonoBehaviour<ConfigureManager>.instance.chassisConfigure.turipOpenPictureID);
		
				int i = 0;
				// Waits tulipOpenDuration passes of Util.WaitForFrames(1); isTulipOpen and the
				// sprite change together at both ends.
				while (i < SingletonMonoBehaviour<ConfigureManager>.instance.chassisConfigure.tulipOpenDuration)
				{
						yield return StartCoroutine (Util.WaitForFrames (1));
						i++;
				}
		
				SingletonMonoBehaviour<ChassisManager>.instance.isTulipOpen = false;
				SingletonMonoBehaviour<ChassisManager>.instance.tulipPicture.SetSprite (SingletonMonoBehaviour<ConfigureManager>.instance.chassisConfigure.turipClosePictureID);
		
				openTuripCoroutine = null;
		}
	
		public static void OpenAttacker ()
		{
				SingletonMonoBehaviour<ChassisManager>.instance.isAttackerOpen = true;
				SingletonMonoBehaviour<ChassisManager>.instance.attackerPicture.SetSprite (SingletonMonoBehaviour<ConfigureManager>.instance.chassisConfigure.attackerOpenPictureID);
		}
	
		public static void CloseAttacker ()
		{
				SingletonMonoBehaviour<ChassisManager>.instance.isAttackerOpen = false;
				SingletonMonoBehaviour<ChassisManager>.instance.attackerPicture.SetSprite (SingletonMonoBehaviour<ConfigureManager>.instance.chassisConfigure.attackerClosePictureID);
		}
	
		public static void Initialize (int size, Ball prefab)
		{//起動時に弾オブジェクトの初期化処理
				float time = Time.realtimeSinceStartup;
		
				// Each ball starts inactive under ballDrawLayer. With a size of 0 no balls are
				// made, but the prefab is still recorded.
				for (int i = 0; i < size; i++)
				{
						var ball = UnityEngine.Object.Instantiate (prefab) as Ball;
						SingletonMonoBehaviour<ChassisManager>.instance.balls.Add (ball);
						ball.gameObject.SetActive (false);
						
						ball.transform.parent = SingletonMonoBehaviour<ChassisManager>.instance.ballDrawLayer.transform;
				}
		
				SingletonMonoBehaviour<ChassisManager>.instance.currentBallPrefab = prefab;
				DebugManager.Log ("弾オブジェクトの初期化所要時間=" + (Time.realtimeSinceStartup - time) * 1000 + "ms", DebugLogLevel.INFO);
		}

		void LaunchBall ()
		{//レバーを叩いた時にコールされる弾のspawn処理
				// In both branches, the counter, the Real-mode report and onLaunchBall below all
				// run.
				if (SingletonMonoBehaviour<UIManager>.instance.IsFastPlayMode)
						FastModeLaunchBall ();
				else
				{
						var spawnedBall = Ball.Spawn ();
				}
		
				SingletonMonoBehaviour<PlayerManager>.instance.launchBallCount++;
		
				if(UiStatus.playMode == (int)PlayMode.Real)
						SPWConsts.eventSubtractionBall (1);
		
				SingletonMonoBehaviour<EventHook>.instance.onLaunchBall.Invoke ();
		}

		bool CanLaunchBall ()
		{
				// In fast play mode, either countdown reaching zero is enough, so the shorter of
				// ballLaunchInterval and 3 sets the pace. Every mode also needs stock, a launch
				// power above zero and isLaunchStop off.
				return (this.ballLaunchDelay == 0 || (this.ballLaunchDelayOnFastPlayMode == 0 && SingletonMonoBehaviour<UIManager>.instance.IsFastPlayMode)) && SingletonMonoBehaviour<PlayerManager>.instance.ballStock > 0 && SingletonMonoBehaviour<UIManager>.instance.BallLaunchPower > 0 && !SingletonMonoBehaviour<UIManager>.instance.isLaunchStop;
		}
	
		#region チューリップとか下部のあれ
	
		public void PrizeBall (int count)
		{
				// The same count goes to the player's total, to SPWConsts in Real mode only, and
				// to onPrizeBall listeners.
				SingletonMonoBehaviour<PlayerManager>.instance.prizeBallCount += count;
				if(UiStatus.playMode == (int)PlayMode.Real)
						SPWConsts.eventPrizeBall (count);
				
				SingletonMonoBehaviour<EventHook>.instance.onPrizeBall.Invoke (count);
		}
		#endregion

		public void SetTopLampActive ()
		{
				topLamp.SetActive (true);
		}

		public void SetTopLampDisActive ()
		{
				topLamp.SetActive (false);
		}
}
