/*
 * Plays game sound through one CriAtomSource per SoundChannelId, all attached to the manager's
 * GameObject, and records the last SoundId started on each channel so queries can tell which cue a
 * channel holds. Initialize must run first: it builds the source array indexed by each channel's
 * integer value, resets the last-played table and subscribes handlers to EventHook for reach, reel
 * stop, variation start, launch and prize events. Play resolves a SoundId through DefineManager to
 * a cue id and a channel name, sets the volume and starts the cue, and for BGM also stops the
 * current track and any running fade. PlaySeasonBGM picks the variation BGM from play status and
 * season, and restarts it only when it is not already audible at full volume.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

/**
 * サウンド管理クラス。
 * アタッチ場所…GameManagerObject
 */
public class SoundManager : SingletonMonoBehaviour<SoundManager> {

	/** CRI.CriAtomExPlayerインスタンス */
	public CriAtomExPlayer audioPlayer;

	/** CRI.CriAtomSourceインスタンスの配列 */
	public CriAtomSource[] audios;

	/** リールを停止させる際、metalに設定されているSEを発音させない */
	public static bool noStopReelSound = false;

	/** 季節毎のBGMを再生指示されたかどうか */
	public static bool foecePlaySeasonBGM = true;

	/** チャンネル毎の最後に発音した音 */
	private Dictionary<SoundChannelId, SoundId?> lastPlayedSoundId = new Dictionary<SoundChannelId, SoundId?>();

	/** 変動出力されている変動BGM */
	public SoundId currentHendouSoundId;

	/** マスタボリューム */
	private static float masterVolume = 1.0f;

	public static void Initialize(){

		// The array is sized by the number of enum members and indexed by each member's integer
		// value, so the members must run from 0 without gaps.
		int length = Enum.GetValues(typeof(SoundChannelId)).Length;

		float timer = Time.realtimeSinceStartup;

		// A fresh dictionary is built on each call so the Add calls below never hit an existing
		// key, which would throw.
		instance.lastPlayedSoundId = new Dictionary<SoundChannelId, SoundId?>();

		instance.audios = new CriAtomSource[length];

		//チャンネルの数だけ、オーディオ管理を行う。
		foreach(SoundChannelId eid in Enum.GetValues(typeof(SoundChannelId))){

			//プレイヤーを生成
			instance.audios[(int)eid] = instance.gameObject.AddComponent<CriAtomSource>();

			//BGMアセットは、ループ再生指定。
			if(eid == SoundChannelId.BGM){
				// Only the BGM source loops, so any cue played on the BGM channel repeats until
				// Stop or another BGM Play.
				instance.audios[(int)eid].loop = true;
			}

			//StopReelのシートだけ、遅延短縮のフラグを立てる。
			if (eid == SoundChannelId.REEL_STOP){
				// The Android low-latency voice pool is requested only for the reel-stop channel.
				instance.audios[(int)eid].androidUseLowLatencyVoicePool = true;

			}

			// null means nothing has played yet; IsPlaying compares this entry with a SoundId, so
			// null never matches.
			instance.lastPlayedSoundId.Add (eid, null);

		}

		instance.audioPlayer = new CriAtomExPlayer();

		//音声イベンド登録
		BindEvents ();

		// Cleared so the reel-stop sound is enabled again after every initialization.
		noStopReelSound = false;

		DebugManager.Log("サウンドマネージャ初期化所要時間=" + ((Time.realtimeSinceStartup - timer) * 1000) + "ms", DebugLogLevel.INFO);

	}

	#region EventHookハンドラ

	/** EventHook登録 */
	static void BindEvents(){

		//リーチ音
		EventHook.instance.onNormaReach += delegate {
			// The reach voice plays on every reach, but the BGM switch below happens only while
			// the round state is a variation.
			Play(SoundId.SE_リーチの声_共通_マリン_);
			//変動中ならBGM切り替え
			if( SingletonMonoBehaviour<RoundManager>.instance.roundState == RoundState.変動){
				if( SingletonMonoBehaviour<ReelController>.instance.IsReachDouble()){
					// The double or single reach cue is chosen from the reel state and goes
					// through PlayReachBGM, which can still drop it.
					PlayReachBGM(SoundId.SE_ダブルリーチ音_ジャパン_);
				}else{
					PlayReachBGM(SoundId.SE_シングルリーチ音_ジャパン_);
				}
			}
		};

		//全リールを停止する音。
		EventHook.instance.onStopReel += delegate {

			// SE and voice channels are cleared first; the stop sound then starts unless
			// noStopReelSound suppresses it.
			Stop(SoundChannelId.SE);
			Stop(SoundChannelId.VOICE);
			
			if(!noStopReelSound){
				Play(SoundId.SE_停止音_ジャパン_);
			}

			// On a pseudo-continuous variation the handler returns before touching BGM, so the
			// current BGM carries on.
			if (SingletonMonoBehaviour<LotteryManager>.instance.gijirenHendouFlg){
				return;
			}

			// BGM is stopped only when the result is not a normal variation; a normal variation
			// keeps its BGM running.
			if (!SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsTujouHendou){
				Stop (SoundChannelId.BGM);
			}

		};

		// PlayHendouBGM receives the variation command string but ignores it.
		EventHook.instance.onStartHendou += PlayHendouBGM;

		//発射時。
		EventHook.instance.onLaunchBall += delegate {
			// Launch sound is dropped when the player's SE setting is 0.
			if (SupperssLaunchAndPrizeSE()) {
				return;
			}
			Play(SoundId.SE_009_パチンコ玉を打ち出す);
		};

		//賞球時。
		EventHook.instance.onPrizeBall += delegate (int n){

			if(SupperssLaunchAndPrizeSE ()){
				return;
			}

			// Each payout count is tested separately, so a count matching no configured value
			// plays nothing, and if two configured values are equal, for example other and
			// attacker, both their sounds start.
			if(n == ConfigureManager.instance.chassisConfigure.prizeBallOnStartChacker){
				Play(SoundId.SE_012_賞球時の払出音3);
			}
				
			if(n == ConfigureManager.instance.chassisConfigure.prizeBallOnTulip){
				Play(SoundId.SE_012_賞球時の払出音3);
			}
				
			if(n == ConfigureManager.instance.chassisConfigure.prizeBallOnOther){
				Play(SoundId.SE_011_賞球時の払出音2);
			}
				
			if(n == ConfigureManager.instance.chassisConfigure.prizeBallOnAttacker){
				Play(SoundId.SE_010_賞球時の払出音1);
			}

		};

	}
	#endregion

	/** 発射ハンドル関係、賞球時の発音抑止シーケンス。 */
	public static bool SupperssLaunchAndPrizeSE(){
		// Suppression applies only when a real UI exists and its SE setting reads exactly 0.
		if(UIManager.HasRealUI && UIManager.instance.playerSettingManager.GetValue(playDataType.se) == 0){
			return true;
		}
		return false;
	}

	/** 変動開始時の処理。 */

	static void PlayHendouBGM(string command){
		
		// Started as a coroutine because PlaySeasonBGM waits a frame before choosing the track.
		instance.StartCoroutine(PlaySeasonBGM());

	}

	//チャンネルが再生中で、かつ最後に発音した音が指定IDの場合のみ再生中とみなす。
	public static bool IsPlaying(SoundId id){

		// The channel name stored in the sound definition is parsed to the enum; Enum.Parse throws
		// if the name is not a member.
		SoundChannelId channelId = (SoundChannelId)(int)Enum.Parse(typeof(SoundChannelId), DefineManager.GetSoundDefineParam(id).channel);

		// Both checks are needed: after FadeOutBGM marks the BGM entry NONE, the old BGM id
		// reports false even while its fade is still audible.
		if(instance.audios[(int)channelId].status == CriAtomSource.Status.Playing
			&& instance.lastPlayedSoundId[channelId] == id){

			return true;
		}

		return false;
	}

	//直接IDでIsPlayingしたい時用。
	public static bool IsPlayingDirect(SoundId id){

		SoundChannelId channelId = (SoundChannelId)(int)Enum.Parse(typeof(SoundChannelId), DefineManager.GetSoundDefineParam(id).channel);

		// Checks the channel only, so it returns true when any cue on that channel is playing.
		if(instance.audios[(int)channelId].status == CriAtomSource.Status.Playing){
			return true;
		}
		return false;

	}

	public static void PauseDirect(SoundId id, bool sw){

		SoundChannelId channelId = (SoundChannelId)(int)Enum.Parse(typeof(SoundChannelId), DefineManager.GetSoundDefineParam(id).channel);

		// sw true pauses the channel, false resumes it.
		instance.audios[(int)channelId].Pause(sw);

	}

	public static bool GetPauseDirect(SoundId id){

		SoundChannelId channelId = (SoundChannelId)(int)Enum.Parse(typeof(SoundChannelId), DefineManager.GetSoundDefineParam(id).channel);

		return instance.audios[(int)channelId].IsPaused();
	}

	/// <summary>
	/// The volume set here lasts only until the next Play on the channel, which overwrites it.
	/// </summary>
	public static void SetVolumeDirect(SoundId id, float vol){

		SoundChannelId channelId = (SoundChannelId)(int)Enum.Parse(typeof(SoundChannelId), DefineManager.GetSoundDefineParam(id).channel);

		instance.audios[(int)channelId].volume = vol;
	}

	public static float GetVolumeDirect(SoundId id){
		
		SoundChannelId channelId = (SoundChannelId)(int)Enum.Parse(typeof(SoundChannelId), DefineManager.GetSoundDefineParam(id).channel);
		
		return instance.audios[(int)channelId].volume;
	}

	public static void Stop(SoundChannelId soundChannelId, bool writeLog = true){

		if(writeLog){
			DebugManager.Log("サウンド停止:soundChannelId=" + soundChannelId, DebugLogLevel.VERBOSE);
		}

		// Stopping leaves lastPlayedSoundId unchanged; IsPlaying still reports false because the
		// source status is no longer Playing.
		instance.audios[(int)soundChannelId].Stop();
	}

	#region PlayMethod

	//プレビュー時の再生用
	public static void PlayDebug(SoundId id)
	{
	 	
		// Preview always uses the DEBUG channel, whatever channel the definition names, and does
		// not touch lastPlayedSoundId or the volume.
		SoundChannelId channelId = SoundChannelId.DEBUG;

		int cueId = DefineManager.GetSoundDefineParam(id).cueId;

		// A cue id of -1 marks a definition without a CRI sound.
		if(cueId == -1){
			DebugManager.Log("サウンド再生:当該IDのCRIサウンドなし。:cueId=" + cueId, DebugLogLevel.ERROR);
			return;
		}


		//デバッグ用チャンネルを止めてから再生する。
		Stop(channelId, false);

		instance.audios[(int)channelId].Play(cueId);
		
	}
	#endregion

	/**
	 * リーチが始まったらリーチ用のBGMを再生する。
	 * 止める時はEventHookのonStopReelで止めているので何もしない。
	 */
	public static void PlayReachBGM(SoundId id){
		// Once the appare direction has started, reach BGM is not started.
		if (SingletonMonoBehaviour<DirectorManager>.instance.isAppareStartFlag){
			return;
		}
		Play (id);
	}


	#region API

	/** 各チャンネルのマスタ音量を調整する。 */
	public static void SetMasterVolume(float volume){
		// Stored for later Play calls with no volume; only the BGM, SE and VOICE sources change
		// now, other channels pick it up at their next default-volume Play.
		masterVolume = volume;
		instance.audios[(int)SoundChannelId.BGM].volume = volume;
		instance.audios[(int)SoundChannelId.SE].volume = volume;
		instance.audios[(int)SoundChannelId.VOICE].volume = volume;


	}

	/** 再生 */ 
	public static void Play(SoundId id, float vol = -1f){

		// In fast play mode every Play returns here, before lastPlayedSoundId is updated.
		if(SingletonMonoBehaviour<UIManager>.instance.IsFastPlayMode){
			return;
		}

		SoundDefine.Param p = DefineManager.GetSoundDefineParam(id);

		int cueId = DefineManager.GetSoundDefineParam(id).cueId;

		SoundChannelId channelId = (SoundChannelId)(int)Enum.Parse(typeof(SoundChannelId), p.channel);

		// A missing cue logs and returns before lastPlayedSoundId is written, so the channel keeps
		// its previous entry.
		if(p.cueId == -1){
			DebugManager.Log("サウンド再生:当該IDのCRIサウンドなし。name=" + p.filename + " cueId=" + p.cueId, DebugLogLevel.ERROR);
			return;
		}

		DebugManager.Log("サウンド再生:volume=" + instance.audios[(int)channelId].volume + " channel =" + channelId + " name=" + p.filename + " cueId=" + p.cueId, DebugLogLevel.VERBOSE);

		instance.lastPlayedSoundId[channelId] = id;

		//BGMなら、再生中の音を止める。
		if(channelId == SoundChannelId.BGM){
			// The BGM source is stopped explicitly before the new cue starts.
			instance.audios[(int)channelId].Stop();
		}

		//フェードアウトコルーチンを止める。
		if(channelId == SoundChannelId.BGM){
			// Stopping by name works because FadeOutBGM starts the fade with the string overload;
			// otherwise a running fade would keep lowering the new track.
			instance.StopCoroutine("InnerFadeOutBGM");
		}

		// vol -1 uses masterVolume; PlaySeasonBGM passes 1.0 to force full volume regardless of
		// the master value.
		if (vol < 0f) {
			instance.audios[(int)channelId].volume = masterVolume;
		}else {
			instance.audios[(int)channelId].volume = vol;
		}

		instance.audios[(int)channelId].Play(cueId);
		// Clears any pause left by PauseDirect so the new cue is heard.
		instance.audios[(int)channelId].Pause(false);

	}


	/**	
	 * 季節ごとにBGMを再生する。
	 */
	public static IEnumerator PlaySeasonBGM(){

		// Waits one frame before reading the play status and season.
		yield return instance.StartCoroutine(Util.WaitForFrames(1));

		// Cancels a running fade before deciding whether the track needs restarting.
		instance.StopCoroutine("InnerFadeOutBGM");

		//今の遊技状態から、適切なBGMを選ぶ。

		switch (SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus) {

		// Only the normal status depends on the season; a season not listed leaves
		// currentHendouSoundId at its previous value.
		case HendouManager.PlayStatus.遊戯状態_通常:
			//季節。
			switch(SingletonMonoBehaviour<DirectorManager>.instance.currentDirectionSeason){
				
			case DirectionSeason.春:
				instance.currentHendouSoundId =SoundId.SE_変動音_春_ジャパン_;
				break;
				
			case DirectionSeason.夏:
				instance.currentHendouSoundId =SoundId.SE_変動音_夏_ジャパン_;
				break;
				
			case DirectionSeason.秋:
				instance.currentHendouSoundId =SoundId.SE_変動音_秋_ジャパン_;
				break;
				
			case DirectionSeason.冬:
				instance.currentHendouSoundId =SoundId.SE_変動音_冬_ジャパン_;
				break;
				
			}
			break;

		case HendouManager.PlayStatus.遊戯状態_時短:
			instance.currentHendouSoundId =SoundId.SE_変動音_ジャパン_時短_;
			break;

		case HendouManager.PlayStatus.遊戯状態_確変:
			instance.currentHendouSoundId =SoundId.SE_変動音_ジャパン_高確_;
			break;

		case HendouManager.PlayStatus.遊戯状態_突確:
			// A play status not listed here also leaves the previous id in place.
			instance.currentHendouSoundId =SoundId.SE_変動音_共通_突確_;
			break;
		}

		//ダイレクション開始以降に変動が発生した場合は、BGM開始しない。
		if(!SingletonMonoBehaviour<DirectorManager>.instance.isAppareStartFlag){

				//季節毎のBGMは、鳴っていない・音量が下がっている・一時停止中・強制指示のいずれかの時のみ再生する。
				if(
					!IsPlaying(instance.currentHendouSoundId) 
					||  GetVolumeDirect(instance.currentHendouSoundId) < 1.0f 
					|| GetPauseDirect(instance.currentHendouSoundId) 
					||  foecePlaySeasonBGM){
					// Example: after a fade the volume is below 1.0, so the track restarts at 1.0
					// even though it is still playing; the force flag is then cleared.
					Play(instance.currentHendouSoundId, 1.0f);

					DebugManager.Log("季節毎のBGMを再生開始。", DebugLogLevel.INFO);

					foecePlaySeasonBGM = false;
				}
				// Resets BGM, SE and VOICE to full volume and the master to 1.0 even when the
				// track was not restarted.
				SetMasterVolume(1.0f);
		}

	}

	/** BGMのフェードアウト */
	public static void FadeOutBGM(int duration){

		// The string overload is required so Play and PlaySeasonBGM can cancel the fade by name.
		instance.StartCoroutine("InnerFadeOutBGM", duration);

	}

	/** 内部の実装。 */
	IEnumerator InnerFadeOutBGM(int duration){

		// Marking BGM as NONE makes IsPlaying return false for the fading track.
		instance.lastPlayedSoundId[SoundChannelId.BGM] = SoundId.NONE;

		for(int i = 0; i < duration; ++i){

			// Example: duration 4 sets volumes 1.0, 0.75, 0.5, 0.25 on four frames; the track is
			// not stopped. A duration of 0 or less only marks BGM as NONE.
			float progress = (float)i / (float)duration;

				instance.audios[(int)SoundChannelId.BGM].volume = 1.0f - progress;
				yield return instance.StartCoroutine(Util.WaitForFrames(1));
		}
	}



}
#endregion
