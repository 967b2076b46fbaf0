/*
 * Sets up the sub lottery module and feeds it the main lottery's outcome as string-keyed
 * variables, handing its command strings back to the game. Initialize copies serialized map data
 * from Resources into persistentDataPath the first time, builds SubLotteryDataManager and
 * SubFunction (or reinitializes them later), seeds current-variation keys, area and variation
 * count, then marks the ready state OK. For each variation GetSubLotteryCommand fills the
 * current-variation keys and runs the module on a worker thread, yielding frames until it
 * finishes; SubLotterySakiyomi and SubLotteryTopZugaraStop fetch foresight and top-stop commands
 * and queue them. Each lottery call passes the main state mapped by GetSubLotteryState, and the
 * module objects are static, so they persist across instances.
 */
using UnityEngine;
using System.Collections;
using System.Threading;
using SubLotteryMap;
using System;
using System.IO;
using System.Collections.Generic;

/** サブ抽選元データ読み込みクラス */
public class SubLotteryManager : SingletonMonoBehaviour<SubLotteryManager> {

	/** サブ抽選元データ */
	[System.NonSerialized]
	public static SubLotteryDataManager subDataManager;

	/** サブ抽選実行クラス */
	[System.NonSerialized]
	public static SubFunction subFunc;

	/** サブ抽選スレッド用スタックスロット */
	[System.NonSerialized]
	private static LotteryResult threadLotteryResult;

	/** サブ抽選機準備状態 */
	public enum SubLotteryReadyState{

		/** サブ抽選機に問い合わせしてもよい */
		サブ抽選準備状態_準備OK,

		/** サブ抽選機準備中 */
		サブ抽選準備状態_準備中,

		/** サブ抽選開始前 */
		サブ抽選準備状態_未開始,
	}

	/** サブ抽選機準備状態 */
	[System.NonSerialized]
	public SubLotteryReadyState currentSubLotteryReadyState = SubLotteryReadyState.サブ抽選準備状態_未開始;

	/** サブ抽選機初期化 */
	public void Initialize()
	{

		// Stays in the preparing state until every step below has finished.
		currentSubLotteryReadyState = SubLotteryReadyState.サブ抽選準備状態_準備中;

		float timer = Time.realtimeSinceStartup;
		
		DebugManager.Log("サブ抽選モジュール初期化開始",DebugLogLevel.INFO);

		
		// SubLotteryTopZugaraStop is called with the LotteryResult when the top reel stops.
		EventHook.instance.onStopTopReel += SubLotteryTopZugaraStop;

		if (subDataManager == null) {
			DebugManager.Log("subDataManager null = " + subDataManager,DebugLogLevel.INFO);
		}

		if (subFunc == null) {
			DebugManager.Log("subFunc null = " + subFunc,DebugLogLevel.INFO);
		}

		// The static module objects survive between calls, so the copy-and-construct path runs
		// only the first time; later calls reinitialize the existing objects.
		if (subDataManager == null) {

			//サブ抽選データをresourcesからpersistentDataPathへ書き出し、
			//サブ抽選モジュールにはそこから読み込ませる。
			TextAsset subSerializeDataRoot;
			byte[] subSerializeDataBytes;
			string serializePath = Application.persistentDataPath + "/";
			string filePath;
			// Copies up to two numbered assets and stops at the first missing one, so if _1 is
			// absent, _2 is not copied. WriteAllBytes overwrites existing files.
			for (int idx = 1; idx <= 2; idx++){
				subSerializeDataRoot = Resources.Load("SubLotteryMapSerialize_" + idx) as TextAsset;
				if (subSerializeDataRoot == null){
					break;
				}
				subSerializeDataBytes = subSerializeDataRoot.bytes;
				filePath = serializePath + "SubLotteryMapSerialize_" + idx + ".bytes";
				File.WriteAllBytes(filePath, subSerializeDataBytes);
				
			}
			//先読みデータ用。
			for (int idx = 1; idx <= 2; idx++){
				// The foresight data files follow the same numbering and stop rule.
				subSerializeDataRoot = Resources.Load("SubLotteryMapSerialize_pre_" + idx) as TextAsset;
				if (subSerializeDataRoot == null){
					break;
				}
				subSerializeDataBytes = subSerializeDataRoot.bytes;
				filePath = serializePath + "SubLotteryMapSerialize_pre_" + idx + ".bytes";
				File.WriteAllBytes(filePath, subSerializeDataBytes);
				
			}
				subDataManager = new SubLotteryDataManager();
				DebugManager.Log("サブ抽選モジュール初期化:SubLotteryDataManager生成まで=" + ((Time.realtimeSinceStartup - timer) * 1000) + "ms", DebugLogLevel.INFO);
				
				// SubFunction receives the folder the files were written to.
				subFunc = new SubFunction(subDataManager,serializePath);
				DebugManager.Log("サブ抽選モジュール初期化:SubFunction生成まで=" + ((Time.realtimeSinceStartup - timer) * 1000) + "ms", DebugLogLevel.INFO);
				
		}else{

				subFunc.InitSub(subDataManager);
				DebugManager.Log("サブ抽選モジュール初期化:二回目以降=" + ((Time.realtimeSinceStartup - timer) * 1000) + "ms", DebugLogLevel.INFO);
		}


		//当該変動を持ってくる
		subDataManager.SubLotteryData["S_当該C_予告D_最終変動前種別"] = "当該変動";

		//ボタン吸い込み無しを想定してステートは最終変動発行コマンド
		subDataManager.SubLotteryData["S_当該J_予告D_SE前兆前兆回数種別"] = "当該のみ";

		// The area is taken from the current gotouchi's enum name; the returned string is only
		// logged.
		string gotouchi = subFunc.StartLotteryArea(subDataManager, DirectorManager.instance.currentGotouchi.ToString());

		//変動回数を登録する。
		subDataManager.SetHendoCount(UiStatus.basisData.hendoCountThis);
		DebugManager.Log("サブ抽選に変動回数をセット=" + UiStatus.basisData.hendoCountThis, DebugLogLevel.INFO);

		// Callers may query the module only after this state is set.
		currentSubLotteryReadyState = SubLotteryReadyState.サブ抽選準備状態_準備OK;

		DebugManager.Log("サブ抽選モジュール初期化所要時間=" + ((Time.realtimeSinceStartup - timer) * 1000) + 
						 "ms ご当地設定=" + gotouchi + ":" + DirectorManager.instance.currentGotouchi.ToString(), DebugLogLevel.INFO);
	}

	public static void Reset(){
		// Does nothing until Initialize has created both module objects.
		if (subFunc == null || subDataManager == null) {
			return;
		}

		// Repeats Initialize's later-run setup without changing the ready state or subscribing
		// events.
		subFunc.InitSub(subDataManager);

		//サブ設定手順は初期化と同じ。
		//当該変動を持ってくる
		subDataManager.SubLotteryData["S_当該C_予告D_最終変動前種別"] = "当該変動";
		
		//ボタン吸い込み無しを想定してステートは最終変動発行コマンド
		subDataManager.SubLotteryData["S_当該J_予告D_SE前兆前兆回数種別"] = "当該のみ";

		string gotouchi = subFunc.StartLotteryArea(subDataManager, DirectorManager.instance.currentGotouchi.ToString());
		
		//変動回数を登録する。
		subDataManager.SetHendoCount(UiStatus.basisData.hendoCountThis);
	}

	private static void ThreadSubLotteryHendo(){
		// Runs on the worker thread and writes into the static result slot set by
		// GetSubLotteryCommand before the thread starts.
		threadLotteryResult.subCommand = subFunc.StartLotteryHendo(subDataManager, GetSubLotteryState());
	}
	/**
	 * サブ抽選取得。
	 */
	public static System.Collections.IEnumerator GetSubLotteryCommand(LotteryResult lotteryResult) {
		float loadTimer = Time.realtimeSinceStartup;
		// With the dummy module the sub command is an empty string and no thread starts.
		if(DebugManager.isUseSubDummyLotteryModule){
			lotteryResult.subCommand = string.Empty;
			yield break;
		}
	
		string subExtendCommand = lotteryResult.hendouExtendCommand;
		// An empty or null extend command is replaced by "DB01".
		if (string.IsNullOrEmpty(lotteryResult.hendouExtendCommand)) {
			subExtendCommand = "DB01";
		}
		// Returns null for details it cannot map; that value is stored as is.
		string tokuzuCode = GetStopZugaraCodeForSub();

		//当該指定変数へ抽選結果を反映。
		subDataManager.SubLotteryData["S_当該C_図柄D_図柄指定コマンド種別"] = tokuzuCode;

		subDataManager.SubLotteryData ["S_当該C_変動D_加算パターン指定コマンド種別"] = subExtendCommand;
		// The same actual variation command fills both the pattern key and the time key.
		subDataManager.SubLotteryData["S_当該C_変動D_変動パターン指定コマンド種別"] = lotteryResult.actualHendouCommand;
		subDataManager.SubLotteryData["S_当該C_変動D_変動時間指定コマンド種別"] = lotteryResult.actualHendouCommand;

		//実行スレッドを立てて、サブ実行側が終了するまで待つ。

		Thread subLotteryThread = new Thread(new ThreadStart(ThreadSubLotteryHendo));
		// Assigned before Start so the worker thread sees this result.
		threadLotteryResult = lotteryResult;

		//スレッド開始。
		subLotteryThread.Start ();

		// Polls once per frame until the Stopped flag is set, keeping the main thread free while
		// the lottery runs.
		while ((subLotteryThread.ThreadState & ThreadState.Stopped) != ThreadState.Stopped) {

			yield return null;
		}

		DebugManager.Log("サブ抽選モジュール抽選所要時間（非同期なのでフレームをまたいだ分含む）=" + ((Time.realtimeSinceStartup - loadTimer) * 1000) + "ms"
		                 + "  tokuzuCode=" + tokuzuCode, DebugLogLevel.INFO);
	}

	private static string GetStopZugaraCodeForSub() {
		// Reads LotteryManager's current result, not the result passed to GetSubLotteryCommand.
		switch (LotteryManager.instance.currentLotteryResult.tourakuDetail) {
		case LotteryResultTourakuDetail.特図1＿16R通常時短有図柄1:
			return "9F11";
		case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄1:
			// isRoundEDShokaku selects 9F16 over 9F15; the 特図2 case picks 9F36 over 9F35 the same
			// way.
			return  LotteryManager.instance.currentLotteryResult.isRoundEDShokaku?  "9F16":"9F15";
		case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄2:
			return "9F17";
		case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄3:
			return "9F18";
		case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄4:
			return "9F19";
		case LotteryResultTourakuDetail.特図1＿2R特定時短有図柄1:
			return "9F1A";
		case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄5:
			return "9F1B";
		case LotteryResultTourakuDetail.特図2＿16R通常時短有図柄1:
			return "9F31"; 
		case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄1:
			return  LotteryManager.instance.currentLotteryResult.isRoundEDShokaku?  "9F36":"9F35";
		case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄2:
			return "9F37";
		case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄3:
			return "9F38";
		case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄4:
			return "9F39";
		case LotteryResultTourakuDetail.特図2＿2R特定時短有図柄1:
			return "9F3A";
		case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄5:
			return "9F3B"; 
		case LotteryResultTourakuDetail.はずれ:
			// A losing result is coded by group, A to D giving 9F01 to 9F04.
			switch (LotteryManager.instance.currentLotteryResult.tourakuGroup) {
			case LotteryResultTourakuGroup.はずれA:
				return "9F01"; 
			case LotteryResultTourakuGroup.はずれB:
				return "9F02";
			case LotteryResultTourakuGroup.はずれC:
				return "9F03";
			case LotteryResultTourakuGroup.はずれD:
				return "9F04";
			default:
				DebugManager.Log("サブ用特図停止図柄コード変換時にエラーが発生。", DebugLogLevel.ERROR);
				return null;
			}
		}

		// Any detail not listed logs an error and yields null.
		DebugManager.Log("サブ用特図停止図柄コード変換時にエラーが発生。", DebugLogLevel.ERROR);
		return null;
	}

	/** サブ抽選機から先読み情報（先読予告の機能とセットで扱われるデータ分）を取得 */
	public static void SubLotterySakiyomi(LotteryResult lotteryResult){

		// With the dummy module no foresight data is requested or queued.
		if(DebugManager.isUseSubDummyLotteryModule){
			return;
		}

		// Logs the missing module but does not return.
		if (subFunc == null) {
			DebugManager.Log("サブ抽選モジュールが初期化されていません。ダミーのサブ抽選機能を使用することでエラーを回避できます。",DebugLogLevel.ERROR);
		}

		string subpreexcommand = lotteryResult.hendouExtendCommand;
		// Example: extend command "B312" keeps characters 2–3, "12", giving "E212"; the command
		// needs at least four characters.
		if (string.IsNullOrEmpty(lotteryResult.hendouExtendCommand)) {
			//加算パターンがなければE201をkeyにする
			subpreexcommand = "E201";
		}else{
			//加算パターンの下2桁をE2に付け替える。
			subpreexcommand = "E2" + lotteryResult.hendouExtendCommand.Substring(2, 2);
		}
		
		//当たりなら1、それ以外は2。変動中でなく保留もなければ0とする。
		int horyuCount = lotteryResult.param.lotteryParamTokuzu == HoryudamaTokuzuType.特図1 ? 1 : 2;
		// 特図1 gives 1 and anything else 2, but 0 when no variation is running and no balls are
		// held.
		if (!HendouManager.instance.IsHendouchu && HoryudamaManager.instance.horyudamaDataList.Count == 0) {
			horyuCount = 0;
		}

		//当該先読指定変数へ抽選結果を反映。
		subDataManager.SubLotteryData["S_先読C_図柄D_図柄指定コマンド種別"] = "E3" + lotteryResult.TokuzuStopZugaraCode.Substring(2, 2);
		subDataManager.SubLotteryData["S_先読C_変動D_加算パターン指定コマンド種別"] = subpreexcommand;
		// Example: base command "A123" gives "E123", replacing only the first character.
		subDataManager.SubLotteryData["S_先読C_変動D_変動パターン指定コマンド種別"] = "E" + lotteryResult.hendouBaseCommand.Substring(1, 3);
		// Keeps the last two characters of the held-count command under a "D5" prefix.
		subDataManager.SubLotteryData["S_先読C_変動K_保留コマンド種別"] = "D5" + HoryudamaManager.GetHoryudamaCountCommand(horyuCount).Substring(2, 2);
		

		

		//サブ抽選機から先読みデータ取得
		lotteryResult.subSakiyomiCommand = subFunc.StartLotterySakiyomi(subDataManager, GetSubLotteryState());

		// The returned string is split on '_' and each non-empty piece is queued with a delay of
		// 0.
		string[] premiumCommands = lotteryResult.subSakiyomiCommand.Split('_');
		foreach (string cmd in premiumCommands) {
			if (!string.IsNullOrEmpty(cmd)) {
				CommandManager.QueueCommand(cmd, 0);
			}

		}

		//先読み予告対象の保留数が７個の場合は、８個目用の先読みも抽選する。

		if (HoryudamaManager.instance.horyudamaDataList.Count == 7) {
			// Runs only when exactly seven held balls remain, to cover the eighth.
			subFunc.StartLotterySakiyomiHoryu8(subDataManager, GetSubLotteryState());
		}

	}

	/// <summary>
	/// Sets the same foresight keys as SubLotterySakiyomi, but takes the held-count command from
	/// the caller and neither checks the dummy flag nor queues the result.
	/// </summary>
	public static void ResetSakiyomi(LotteryResult lotteryResult,string horyuCmd){
		string subpreexcommand = lotteryResult.hendouExtendCommand;
		if (string.IsNullOrEmpty(lotteryResult.hendouExtendCommand)) {
			//加算パターンがなければE201をkeyにする
			subpreexcommand = "E201";
		}else{
			//加算パターンの下2桁をE2に付け替える。
			subpreexcommand = "E2" + lotteryResult.hendouExtendCommand.Substring(2, 2);
		}
		//当該先読指定変数へ抽選結果を反映。
		subDataManager.SubLotteryData["S_先読C_図柄D_図柄指定コマンド種別"] = "E3" + lotteryResult.TokuzuStopZugaraCode.Substring(2, 2);
		subDataManager.SubLotteryData["S_先読C_変動D_加算パターン指定コマンド種別"] = subpreexcommand;
		subDataManager.SubLotteryData["S_先読C_変動D_変動パターン指定コマンド種別"] = "E" + lotteryResult.hendouBaseCommand.Substring(1, 3);
		subDataManager.SubLotteryData["S_先読C_変動K_保留コマンド種別"] = horyuCmd;
		
		
		
		//サブ抽選機から先読みデータ取得
		lotteryResult.subSakiyomiCommand = subFunc.StartLotterySakiyomi(subDataManager,GetSubLotteryState());

	}

	/** サブ抽選機から上段停止コマンド取得 */
	public static void SubLotteryTopZugaraStop(LotteryResult lotteryResult) {
		// With the dummy module no top-stop command is requested or stored.
		if(DebugManager.isUseSubDummyLotteryModule){
			return;
		}

		//上段図柄停止対象のサブ抽選コマンド登録
		lotteryResult.subTopZugaraStopCommand = GetSubLotteryTopZugStop();
		DebugManager.Log("■サブ抽選:上段停止=["+lotteryResult.subTopZugaraStopCommand+"]",DebugLogLevel.INFO);

		// Null or empty commands queue nothing; the pieces themselves are not checked for empty
		// strings.
		if (!string.IsNullOrEmpty(lotteryResult.subTopZugaraStopCommand)) {
		    string[] commands = lotteryResult.subTopZugaraStopCommand.Split ('_');
		    foreach (string cmd in commands) {
			CommandManager.QueueCommand (cmd, 0);
		    }
		}
	}

	/** サブ抽選機から上段停止コマンド取得。戻り値はコマンド。*/
	public static string GetSubLotteryTopZugStop(){
		// The dummy module yields null, which SubLotteryTopZugaraStop skips.
		if(DebugManager.isUseSubDummyLotteryModule){
			return null;
		}
		
		if (subFunc == null) {
			DebugManager.Log("サブ抽選モジュールが初期化されていません。ダミーのサブ抽選機能を使用することでエラーを回避できます。",DebugLogLevel.ERROR);
		}

		//上段図柄停止対象のサブ抽選コマンド登録
		return subFunc.StartLotteryTopZugStop(subDataManager, GetSubLotteryState());
	}

	/**===================================================================================================== */
    //  サブ側の抽選主体情報を返す
    //　通常、通常時短、時短、確変、突確
    public static SubFunction.mainstate GetSubLotteryState()
    {
        // Defaults to low, so any status not handled below maps to low.
        SubFunction.mainstate ret = SubFunction.mainstate.low;
        //LotteryManagerの状態から取得する。
        switch (LotteryManager.instance.lotteryStatus)
        {
            case LotteryStatus.通常:
                /** 時短ストックがあれば通常時短扱い */
                if (HendouManager.instance.jitanStock > 0){
	                ret = SubFunction.mainstate.jitan;
                }else{
	                ret = SubFunction.mainstate.low;
	            }
            	break;
            // Both time-shortening statuses map to jitan.
            case LotteryStatus.時短A: 
            case LotteryStatus.時短B:
                ret = SubFunction.mainstate.jitan;
                break;
            case LotteryStatus.確変:
                ret = SubFunction.mainstate.high;
                break;
            case LotteryStatus.突確:
                ret = SubFunction.mainstate.tokkaku;
                break;
        }
        // Any status not listed falls back to low.
        return ret;
    }

	void OnDestroy(){
	}

}
