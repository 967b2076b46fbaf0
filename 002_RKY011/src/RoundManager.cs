/*
 * Runs a pachinko jackpot's round sequence as a singleton on Unity coroutines. Commands from
 * EventHook pick the jackpot kind and the lottery status that follows it. When a spin ends with a
 * jackpot pending, StartRound resets the stocks and runs either two short rounds, sixteen long
 * rounds, or both in that order. In each round the attacker opens until a time limit passes or
 * enough balls enter it. The ending applies the stored status, and RoundEnd clears the round
 * state. Initialize must run first: it subscribes to the events and looks up Main, which RoundEnd
 * later uses.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// ラウンド中枢
/// </summary>
public class RoundManager : SingletonMonoBehaviour<RoundManager>
{
	/// <summary>
	/// 大当り中の状態
	/// </summary>
	public enum RoundAtariType
	{
		なし,		//大当り中ではない
		あたり_16R,	//通常の大当り16R
		突確_2R,	//突確特賞
		JUB,	    //JUB
	}

	/// <summary>
	/// アタッカー上限
	/// </summary>
	public const int ROUND_ATTACKER_LIMIT = 8;

	/// <summary>
	/// 2Rのラウンド最大継続フレーム数
	/// </summary>
	public const int ROUND_DURATION_3F = 3;

	/// <summary>
	/// 最大ラウンド数
	/// </summary>
	public const int ROUND_MAX = 16;

	/// <summary>
	/// ラウンド間のインターバル
	/// </summary>
	public const int ROUND_INTERAVL_DURATION = 100;

	/// <summary>
	/// ラウンドOP時間（フレーム）
	/// </summary>
	public const int ROUND_OP_DURATION = 565;

	/// <summary>
	/// ラウンドED時間（フレーム）
	/// </summary>
	public const int ROUND_ED_DURATION = 400;

	/// <summary>
	/// ラウンドED時間ロゴ入り（フレーム）
	/// </summary>
	public const int ROUND_ED_DURATION_WITH_LOGO = 700;

	/// <summary>
	/// ジャパンモード1回あたりのダミー打ち出し玉数
	/// </summary>
	public const int JACKPOT_VIRTUAL_OUT = 178;

	/// <summary>
	/// ジャパンモード1回あたりのダミー賞球数
	/// </summary>
	public const int JACKPOT_VIRTUAL_IN = 1664;

	/// <summary>
	/// ジャパンモード1回あたりのスキップ時間(秒)
	/// </summary>
	public const int JACKPOT_VIRTUAL_TIMES = 470;


	/// <summary>
	/// 上限数到達まで時間的猶予フレーム
	/// </summary>
	private const int DELAY_AFTER_ATTACKER_MAX_FRAMES = 100;


	/// <summary>
	/// 現在のラウンド数
	/// </summary>
	[NonSerialized]
	public int roundCount;


	/// <summary>
	/// ラウンド種別
	/// </summary>
	[NonSerialized]
	public RoundType roundType;
				
	/// <summary>
	/// オープニングモード
	/// </summary>
	[NonSerialized]
	public RoundOpening roundOpening;

	/// <summary>
	/// Holds sixteen codes, the same count as ROUND_MAX.
	/// </summary>
	public static string[] roundCommands = new string[]
	{
		"F101",
		"F102",
		"F103",
		"F104",
		"F105",
		"F106",
		"F107",
		"F108",
		"F109",
		"F10A",
		"F10B",
		"F10C",
		"F10D",
		"F10E",
		"F10F",
		"F110"
	};

	/// <summary>
	/// Reset in Initialize; RoundSkip sets it to the current time plus JACKPOT_VIRTUAL_TIMES
	/// seconds.
	/// </summary>
	public static DateTime JackpotVirtualEndTime = DateTime.Now;
	/// <summary>
	/// True only for a kakuhen jackpot whose logo has not been shown yet; Round16Ending uses it to
	/// pick a 700-frame or a 400-frame ending.
	/// </summary>
	public bool IsShowLogo{ get{ return SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsKakuhenAtari && !isLogoShown; } }

	[NonSerialized]
	public bool isEndOfTrial;

	/// <summary>
	/// SetLotteryStatus copies this into HendouManager.jitanStock whenever the post-jackpot status
	/// is 通常.
	/// </summary>
	public int jitanStockMax = 100;

	/// <summary>
	/// ラウンド継続中（16R）の1ラウンド最大継続フレーム数
	/// </summary>
	public int roundDuration = 1475;

	/// <summary>
	/// Set by Initialize. RoundEnd calls MakeTwoHoursScore on it, so RoundEnd needs Initialize to
	/// have run.
	/// </summary>
	private Main main;

	[NonSerialized]
	public bool isLogoShown;

	/// <summary>
	/// Set by RoundSkip and read by Round16Ending to add the dummy balls; RoundEnd clears it after
	/// the score has been made.
	/// </summary>
	public static bool isRoundSkip = false;
	
	/// <summary>
	/// ラウンド状態
	/// </summary>
	[NonSerialized]
	public RoundState roundState;

	/// <summary>
	/// 大当りの種類
	/// </summary>
	[NonSerialized]
	public RoundAtariType roundAtariType;

	/// <summary>
	/// 大当り後の確率状態
	/// </summary>
	[NonSerialized]
	public LotteryStatus nextLotteryStatus;


	public override string ToString()
	{
		// Gives a one-line debug summary: state, jackpot kind, next status, round and attacker
		// counts with their limits, and the logo flag.
		return "ラウンド状態=" + roundState
			+ " 分類=" + roundAtariType
			+ " 次状態=" + nextLotteryStatus
			+ " ラウンド数/上限=" + roundCount + "/" + ROUND_MAX
			+ " アタッカー入賞数/上限=" + SingletonMonoBehaviour<ChassisManager>._instance.attackerCount + "/" + ROUND_ATTACKER_LIMIT
			+ " ロゴ表示?=" + IsShowLogo;
	}

	/// <summary>
	/// 初期化
	/// </summary>
	public void Initialize()
	{
		// Commands set the jackpot kind, the end of a spin starts the rounds, and a debug reset
		// calls Abort.
		SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
		SingletonMonoBehaviour<EventHook>.instance.onEndHendou += OnEndHendou;
		SingletonMonoBehaviour<EventHook>.instance.onDebugInitialize += Abort;
		JackpotVirtualEndTime = DateTime.Now;

		// Looks the object up by name, so the scene must contain an "_Scripts" object that carries
		// Main.
		main = GameObject.Find("_Scripts").GetComponent<Main>();
	}

	/// <summary>
	/// 中断
	/// </summary>
	private void Abort()
	{
		// Stops every coroutine on this behaviour, including nested round steps and the BGM loop,
		// then zeroes the round state and counters.
		StopAllCoroutines();

		roundAtariType = RoundAtariType.なし;
		roundState = RoundState.なし;
		SingletonMonoBehaviour<ChassisManager>.instance.attackerCount = 0;
		roundCount = 0;
	}

	private void OnEndHendou()
	{
		// 次が図柄表示装置集中の場合は、ラウンド処理を実行しない。
		if(SingletonMonoBehaviour<LotteryManager>.instance.gijirenHendouFlg){
			return;
		}
		// roundAtariType is only non-なし after SetAtariStatus has run for this jackpot, so an
		// ordinary spin end starts nothing.
		if(roundAtariType != RoundAtariType.なし) {
			StartCoroutine(StartRound());
		}
	}

	#region ラウンド開始処理

	/// <summary>
	/// コマンドを受け取った
	/// </summary>
	private void AcceptCommand(CommandManager.Command c)
	{
		// Maps each jackpot command code to its touraku group; any other command is ignored.
		switch(c.command) {
			case "9F02":
				SetAtariStatus(LotteryResultTourakuGroup.通常大当り16R);
				break;

			case "9F03":
				// 280-JUBは別処理
				if(SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsJUB) {
					SetAtariStatus(LotteryResultTourakuGroup.JUB);
				} else {
				SetAtariStatus(LotteryResultTourakuGroup.特定大当り16R);
				}
				break;

			case "9F04":
				SetAtariStatus(LotteryResultTourakuGroup.特定大当り2R);
				break;
		}
	}

	/// <summary>
	/// 次の当たりの状態を設定
	/// </summary>
	public void SetAtariStatus(LotteryResultTourakuGroup tourakuGroup)
	{
		// Groups not listed here leave both fields unchanged.
		switch(tourakuGroup) {
			case LotteryResultTourakuGroup.通常大当り16R:
				if(SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsSenpuku)
				{
					// Example: status 通常 with jitanStock 0 gives 時短A; the same status with
					// jitanStock 5, or any other status, gives 時短B.
					if(SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus == LotteryStatus.通常 && SingletonMonoBehaviour<HendouManager>.instance.jitanStock == 0) {
						nextLotteryStatus = LotteryStatus.時短A;
					} else {
						nextLotteryStatus = LotteryStatus.時短B;
					}
				} 
				else if(SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.isRoundEDShokaku) {
					nextLotteryStatus = LotteryStatus.確変;
				} else {
					nextLotteryStatus = LotteryStatus.通常;
				}
				roundAtariType = RoundAtariType.あたり_16R;
				break;

			case LotteryResultTourakuGroup.特定大当り16R:
				nextLotteryStatus = LotteryStatus.確変;
				roundAtariType = RoundAtariType.あたり_16R;
				break;

			case LotteryResultTourakuGroup.特定大当り2R:
				nextLotteryStatus = LotteryStatus.突確;
				roundAtariType	  = RoundAtariType.突確_2R;
				break;

			case LotteryResultTourakuGroup.JUB:
				nextLotteryStatus = LotteryStatus.確変;
				roundAtariType = RoundAtariType.JUB;
				break;
		}
	}

	/// <summary>
	/// ラウンド開始
	/// </summary>
	public IEnumerator StartRound()
	{
		// Waits 50 frames before touching any state, so the end of the spin can settle first.
		roundState = RoundState.ラウンドOP待ち;
		yield return StartCoroutine(Util.WaitForFrames(50));
		DebugManager.Log("■ラウンド処理開始");

		// Play state and lottery status drop to normal during the rounds. The real next status
		// waits in nextLotteryStatus until the ending.
		SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus = HendouManager.PlayStatus.遊戯状態_通常;
		SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus = LotteryStatus.通常;
		roundCount = 0;

		SingletonMonoBehaviour<HendouManager>.instance.jitanStock = 0;
		SingletonMonoBehaviour<HendouManager>.instance.senpukuStock = 0;
		SingletonMonoBehaviour<HendouManager>.instance.senpukuHendouCount = 0;

		// The branch coroutine is started but not awaited, so StartRound finishes while the rounds
		// are still running.
		switch(roundAtariType) {
			case RoundAtariType.あたり_16R:
				StartCoroutine(Progress16Round());
				break;

			case RoundAtariType.突確_2R:
				StartCoroutine(Progress2R());
				break;
			// 280-JUB突確
			case RoundAtariType.JUB:
				StartCoroutine(ProgressJUB());
				break;
		}
	}

	/// <summary>
	/// 2Rを進行する
	/// </summary>
	private IEnumerator Progress2R()
	{
		roundState = RoundState.ジャパンチャンス;

		if(roundAtariType != RoundAtariType.JUB)
		{
			//---逆電圧係数変更---
			SingletonMonoBehaviour<EventHook>.instance.onUpdateAtariCount();
		}
		
		// Runs two rounds of at most ROUND_DURATION_3F frames each, with a 100-frame interval
		// after each. The attacker limit cannot end them early, because the 100-frame delay never
		// fits into 3 frames.
		for(int round = 0; round < 2; round++) {
			roundCount = round + 1;
			ChassisManager.OpenAttacker();
			yield return StartCoroutine(WaitForEndRound(round, ROUND_DURATION_3F));
			ChassisManager.CloseAttacker();
			yield return StartCoroutine(Util.WaitForFrames(ROUND_INTERAVL_DURATION));  
		}
		
		yield return StartCoroutine(Util.WaitForFrames(200));
		// For JUB, RoundEnd is skipped so the jackpot state survives into the 16R that ProgressJUB
		// runs next. Only roundCount is reset.
		if(roundAtariType != RoundAtariType.JUB) { 
			//wait
			yield return StartCoroutine(Util.WaitForFrames(150)); 
			RoundEnd();
			//---ラウンド振分けカウントをクリアする---
			SingletonMonoBehaviour<EventHook>.instance.onClearRollCount();

		}

		roundCount = 0;


	}

	// 280-JUB突確
	private IEnumerator ProgressJUB()
	{
		// JUB runs the two short rounds, a 50-frame gap, then the full 16R opening, rounds and
		// ending.
		yield return StartCoroutine(Progress2R());
		
		//ギャップを待つ
		yield return StartCoroutine(Util.WaitForFrames(50));
		
		yield return StartCoroutine(Progress16Round());
	}

	/// <summary>
	/// 16Rを進行
	/// </summary>
	private IEnumerator Progress16Round()
	{
		yield return StartCoroutine(Round16Opening());

		// With jackpot skip on, no rounds are played. RoundSkip sets isRoundSkip so that
		// Round16Ending adds the dummy balls.
		if(UIManager.IsSkipJackPot) {
			RoundSkip();
		} else {
			yield return StartCoroutine(Round16Progerss());
		}

		yield return StartCoroutine(Round16Ending());

		if(UIManager.IsSkipJackPot) {
			SingletonMonoBehaviour<UIManager>.instance.simulator.setMessage(Simulator.Message.none);
		}

		SoundManager.foecePlaySeasonBGM = true;
		
	}

	/// <summary>
	/// Settles a jackpot at once, with no coroutines. Every kind except 2R is skipped. The default
	/// RoundEnd call then applies nextLotteryStatus.
	/// </summary>
	public void FastModeAtariProcess(){
		SetAtariStatus(SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.tourakuGroup);
		if(roundAtariType != RoundAtariType.突確_2R){// 2Rはスキップ無し。
			RoundSkip();
			// Dummy balls are added only while the player holds a stock. Unlike Round16Ending,
			// this path does not call the SPWConsts ball events.
			if(SingletonMonoBehaviour<PlayerManager>.instance.ballStock!=0) // ジャパンモードのダミー出玉
			{
				SingletonMonoBehaviour<PlayerManager>.instance.launchBallCount += JACKPOT_VIRTUAL_OUT;
				SingletonMonoBehaviour<PlayerManager>.instance.prizeBallCount 	+= JACKPOT_VIRTUAL_IN;
			}
		}
		
		SingletonMonoBehaviour<EventHook>.instance.onUpdateAtariCount();//---逆電圧係数変更---
		SingletonMonoBehaviour<EventHook>.instance.onClearRollCount();//---ラウンド振分けカウントをクリアする---
		RoundEnd ();
	}

	public static void RoundSkip(){
		DebugManager.Log("ラウンドスキップ");
		// 得点を追加
		SingletonMonoBehaviour<PlayerManager>.instance.roundSkipTime += new TimeSpan(0,0, JACKPOT_VIRTUAL_TIMES);
		RoundManager.JackpotVirtualEndTime = DateTime.Now + new TimeSpan(0,0, JACKPOT_VIRTUAL_TIMES);
		isRoundSkip = true;
	}



	/// <summary>
	/// 16Rのオープニング
	/// </summary>
	private IEnumerator Round16Opening()
	{
		int op_wait_duration = 115;
		// 115 + 450 = 565 frames in all, so the opening lasts ROUND_OP_DURATION however it is
		// split.
		int round_op_duration = ROUND_OP_DURATION - op_wait_duration;
		//---世界観演出(大当たり突入)表示制御
		CommandManager.QueueCommand("F201");
		roundState = RoundState.オープニング;
		SingletonMonoBehaviour<EventHook>.instance.onRoundOPStart();
		// The ending announcements are queued at the start of the opening, based on
		// nextLotteryStatus.
		PrepareED();
		
		//wait
		yield return StartCoroutine(Util.WaitForFrames(op_wait_duration));

		//---逆電圧係数変更---
		SingletonMonoBehaviour<EventHook>.instance.onUpdateAtariCount();

		yield return StartCoroutine(Util.WaitForFrames(round_op_duration));

		SingletonMonoBehaviour<EventHook>.instance.onRoundOPEnd();
		SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(82);

	}

	/// <summary>
	/// 16R進行
	/// </summary>
	private IEnumerator Round16Progerss()
	{
		//---世界観演出(大当りラウンド中)表示制御 Parameter"1"
		CommandManager.QueueCommand("F111");
		roundState = RoundState.ラウンド中;

		StartCoroutine (PlayRound16BGM ());

		// Opened once before the loop and reopened after each non-final round. roundCount runs
		// from 1 to 16.
		ChassisManager.OpenAttacker();
		roundCount = 1;
		while(roundCount <= ROUND_MAX) {
			DebugManager.Log("ProgressRound:ラウンド開始。roundCount = " + roundCount);
			if(IsFinalRound){
				SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(85);
			}
			SingletonMonoBehaviour<EventHook>.instance.onRoundStart();
			// Passes a zero-based round index for logging. Each round lasts at most roundDuration
			// frames.
			yield return StartCoroutine(WaitForEndRound(roundCount - 1, roundDuration));
			DebugManager.Log("ProgressRound:ラウンド終了。roundCount = " + roundCount);
			ChassisManager.CloseAttacker();
			SingletonMonoBehaviour<EventHook>.instance.onRoundEnd();
			// Resets the entry count so the next round's limit check starts from zero.
			SingletonMonoBehaviour<ChassisManager>.instance.attackerCount = 0;
			if(!IsFinalRound)
			{
				ChassisManager.OpenAttacker();
				// After the 15th round closes, the sound for the final opening plays before round
				// 16.
				if (roundCount == 15) {
					SoundManager.Play (SoundId.SE_最終回開放中音_ジャパンモード_);
				}
				yield return StartCoroutine(Util.WaitForFrames(ROUND_INTERAVL_DURATION));
			}
			roundCount++;
		}
	}

	/// <summary>
	/// The intro starts at full volume and the loop at volume 0. Once the loop is playing, it is
	/// raised to full volume and paused. After 3.429 real seconds it resumes and BGM2 stops.
	/// </summary>
	private IEnumerator PlayRound16BGM(){
		
		SoundManager.Play (SoundId.SE_開放中音_ジャパンモード__イントロ);
		SoundManager.Play (SoundId.SE_開放中音_ジャパンモード__ループ, 0f);

		float	introEndTime 
			= Time.realtimeSinceStartup + 3.429f;
		bool	isPrepared = false;
		while(!IsFinalRound
			&& roundCount < RoundManager.ROUND_MAX) {
			if (isPrepared == false 
				&& SoundManager.IsPlayingDirect (SoundId.SE_開放中音_ジャパンモード__ループ)) {
				
				SoundManager.SetVolumeDirect (SoundId.SE_開放中音_ジャパンモード__ループ, 1f);
				SoundManager.PauseDirect (SoundId.SE_開放中音_ジャパンモード__ループ, true);
				isPrepared = true;
			}
			if (introEndTime <= Time.realtimeSinceStartup) {
				SoundManager.PauseDirect (SoundId.SE_開放中音_ジャパンモード__ループ, false);
				SoundManager.Stop (SoundChannelId.BGM2);
				// Pushes the deadline far ahead so the unpause branch runs only once.
				introEndTime += 10000000;//セリフの内容が長くなりうるのでループしない前提で初回処理以外再生中は無効にする
			}

			yield return StartCoroutine (Util.WaitForFrames (1));
		}

		SoundManager.Stop (SoundChannelId.BGM2);
	}


 

	/// <summary>
	/// Reads the singleton's field, so it is true only during round 16.
	/// </summary>
	public static bool IsFinalRound{ get{ return SingletonMonoBehaviour<RoundManager>.instance.roundCount == RoundManager.ROUND_MAX; } }


	/// <summary>
	/// 16Rのエンディング
	/// </summary>
	private IEnumerator Round16Ending()
	{
		// A skipped 16R with a ball stock adds 178 launched and 1664 prize balls, and reports both
		// through the SPWConsts events.
		if(isRoundSkip){
			if(SingletonMonoBehaviour<PlayerManager>.instance.ballStock!=0) // ジャパンモードのダミー出玉
			{
				SingletonMonoBehaviour<PlayerManager>.instance.launchBallCount	+= JACKPOT_VIRTUAL_OUT;
				SingletonMonoBehaviour<PlayerManager>.instance.prizeBallCount 	+= JACKPOT_VIRTUAL_IN;
				SPWConsts.eventSubtractionBall( JACKPOT_VIRTUAL_OUT );
				SPWConsts.eventPrizeBall( JACKPOT_VIRTUAL_IN );
			}
		}
		SingletonMonoBehaviour<EventHook>.instance.onRoundEDStart();
		roundState = RoundState.エンディング;
		// The status is applied 25 frames before the end. Example: without the logo, 375 + 25 =
		// 400 frames; with it, 675 + 25 = 700.
		yield return StartCoroutine(Util.WaitForFrames((IsShowLogo) ? ROUND_ED_DURATION_WITH_LOGO - 25: ROUND_ED_DURATION - 25));
		SetLotteryStatus(nextLotteryStatus);
		
		yield return StartCoroutine(Util.WaitForFrames(25));
		// Passes false because the status was already applied above.
		RoundEnd(false);
		yield return StartCoroutine(Util.WaitForFrames(1));
	}

	/// <summary>
	/// ラウンドを終了する
	/// </summary>
	/// <param name="isSetLot">true:確率状態を変更する</param>
	public void RoundEnd(bool isSetLot = true)
	{
		roundState           = RoundState.なし;
		roundAtariType       = RoundAtariType.なし;
		Debug.Log("roundend"+isRoundSkip+SingletonMonoBehaviour<PlayerManager>.instance.ballStock);

		// Runs while isRoundSkip still holds this jackpot's value; the flag is cleared only
		// afterwards.
		main.MakeTwoHoursScore();
		isRoundSkip = false;
		Debug.Log("roundend"+isRoundSkip+SingletonMonoBehaviour<PlayerManager>.instance.ballStock + UIManager.HasRealUI);

		// Also returns the reels to normal shake, clears the round distribution count and raises
		// the ending-end event.
		if(isSetLot) SetLotteryStatus(nextLotteryStatus);
		SingletonMonoBehaviour<ReelController>.instance.ChangeStatus(ZugaraBase.eSTATUS.NORMAL_YURE,-1);	// 通常ゆれに戻す
		SingletonMonoBehaviour<EventHook>.instance.onClearRollCount();	             //ラウンド振分けカウントをクリアする
		SingletonMonoBehaviour<EventHook>.instance.onRoundEDEnd();

		SingletonMonoBehaviour<ChassisManager>.instance.SetTopLampDisActive ();
		// In trial play, the end of a jackpot marks the end of the trial.
		if(UiStatus.isTrial) {
			isEndOfTrial = true;
		}
	}


	#endregion

	#region 確率状態を設置
	/// <summary>
	/// 当り後の確率状態を設定する
	/// </summary>
	/// <param name="status">通常 or 時短A</param>
	public static void SetLotteryStatus(LotteryStatus status)
	{
		// 通常図柄に入ってた
		if(status == LotteryStatus.通常) {
			// Example: with the default jitanStockMax of 100, a return to 通常 gives 100 jitan
			// spins.
			SingletonMonoBehaviour<HendouManager>.instance.jitanStock = SingletonMonoBehaviour<RoundManager>.instance.jitanStockMax;
		}
		
		// The senpuku stock always takes its length from the current lottery result.
		SingletonMonoBehaviour<HendouManager>.instance.senpukuStock = SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.SenpukuLength;
		
		// The status is set before UpdatePlayStatus, which recalculates currentPlayStatus.
		// SetCurrentLotteryStateBG then reads that play status to choose the LED command.
		SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus = status;
		
		//現在の遊戯状態更新
		SingletonMonoBehaviour<HendouManager>.instance.UpdatePlayStatus();

		SetCurrentLotteryStateBG();
	}

	/// <summary>
	/// 現行の確率状態に応じたＢＧコマンドを出力
	/// </summary>
	public static void SetCurrentLotteryStateBG()
	{
		// E002 is queued only in the 突確 status.
		if(SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus == LotteryStatus.突確) {
			CommandManager.QueueCommand(
				SingletonMonoBehaviour<LotteryManager>.instance.lotteryStatus == LotteryStatus.突確
						?  	"E002" 	//ジャパンチャンス
						: 	"E003"	//ジャパンラッシュ 予備
			);
		}
		// 背面イルミ制御	-1
		switch(SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus) {
			case HendouManager.PlayStatus.遊戯状態_突確:
			case HendouManager.PlayStatus.遊戯状態_確変:
				//---遊戯状態LED制御 Parameter"8"
				CommandManager.QueueCommand("E811");	                                    //遊技状態LED表示_ジャパンモード
				break;

			case HendouManager.PlayStatus.遊戯状態_時短:
				//---遊戯状態LED制御 Parameter"8"
				CommandManager.QueueCommand("E814");	                                    //遊技状態LED表示_時短モード
				break;

            case HendouManager.PlayStatus.遊戯状態_通常:
				//---遊戯状態LED制御 Parameter"8"
				CommandManager.QueueCommand("E811");	                                    //遊技状態LED表示_ジャパンモード
				break;
		}
		// 遊戯状態		-1
	}
	#endregion


	/// <summary>
	/// ラウンド終了待ち（限界時間/上限入賞数到達で抜ける）
	/// </summary>
	private IEnumerator WaitForEndRound(int round, int timeLimit)
	{
		// Counts frames up to timeLimit. When attackerCount reaches 8, the attacker closes and a
		// delay counter starts.
		bool isAttackerMax = false;
		int roundChangeDelay = 0;
		
		for(int i = 0; i < timeLimit; i++) {
			if(isAttackerMax == false) {
				if(SingletonMonoBehaviour<ChassisManager>.instance.attackerCount >= ROUND_ATTACKER_LIMIT) {
					DebugManager.Log("WaitForEndRound:アタッカー入賞上限数到達。round=" + round + " attackerLimit = " + ROUND_ATTACKER_LIMIT);
					ChassisManager.CloseAttacker();
					isAttackerMax = true;
				}
			} else {
				// Post-increment: the check sees 0 on the first frame after the limit is reached,
				// so the round ends on the 102nd frame after it, unless the time limit comes
				// first.
				if(roundChangeDelay++ > DELAY_AFTER_ATTACKER_MAX_FRAMES) {
					DebugManager.Log("WaitForEndRound:アタッカー入賞上限数到達によるラウンド終了。");
					break;
				}
			}
			
			yield return StartCoroutine(Util.WaitForFrames(1));
		}
		DebugManager.Log("WaitForEndRound:ラウンド終了。制限時間超過。round=" + round + " timeLimit = " + timeLimit);
	}

 
 
 

	#region OP演出

	/// <summary>
	/// エンディング演出の準備
	/// </summary>
	private void PrepareED()
	{
		// Kakuhen queues F303 or F301, depending on isRoundEDShokaku, plus F382 when any held
		// reserve ball is a 特定 jackpot. Every other status queues F302, plus F374 for a senpuku
		// result.
		switch(nextLotteryStatus) {
			case LotteryStatus.確変:
				// オープニング中のお知らせチェック
				if(SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.isRoundEDShokaku) {
					CommandManager.QueueCommand("F303");
					
				} else {
					CommandManager.QueueCommand("F301");
				}
				
				// 継続表示
				if(SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Any(s=>
					s.lotteryResult.tourakuGroup ==  LotteryResultTourakuGroup.特定大当り16R
					|| s.lotteryResult.tourakuGroup == LotteryResultTourakuGroup.特定大当り2R)) {
					
					CommandManager.QueueCommand("F382");
				}
				break;

			default:
				CommandManager.QueueCommand("F302");
				if(SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsSenpuku) {
					CommandManager.QueueCommand("F374");
				}
				break;
		}
	}
	#endregion
}
