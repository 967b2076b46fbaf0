/*
 * Bridges to an Android Java plugin through AndroidJavaObject for login, user profile, score
 * submission, mission lists and a menu bar. Start must run first, since it creates the plugin
 * object from the current activity. Each data request calls a plugin method and then polls the
 * plugin's callback status in waitCallbackStatus, blocking the caller until a result or the time
 * limit. Profile and mission requests take two such steps: a request call, then a fetch of JSON
 * that LitJson's JsonMapper parses. Public methods catch any exception and report it through
 * onFailure, and calls that touch the Android UI are posted to its UI thread.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LitJson;


/*
 * TalvatoSDK_Exampleの C# 記述移行
 * TalvatoSDK.java (Android Plugin) はそのまま使う。
 * そのため、 TalvatoSDK.java の Callback から状態取得するためのポーリング処理は、引き続き必要。
 */
public class TalvatoSDK : MonoBehaviour {
	/// <summary>
	/// Seconds of real time waitCallbackStatus waits for a request before giving up.
	/// </summary>
	const float SDK_TIMEOUT = 10;
	
	#region Local Variables, Structures, Enums
	
	/// <summary>
	/// Values match the ints returned by getCallbackStatus; TimeOut is only ever set locally by
	/// waitCallbackStatus.
	/// </summary>
	enum Status {
		Waiting = 0,
		Success = 1,
		Failure = 2,
		TimeOut = 9999,
	};

	/// <summary>
	/// JsonMapper fills fields by name, so these field names must match the keys in the plugin's
	/// JSON.
	/// </summary>
	struct Mission {
		public int msid;
		public long when;	// UnixDate(us)
	}

	struct UserProfile {
		public string nick;
		public int    liv;
	}

	// private var
	List<Mission> missionList = null;	// Use in GetMissionList
	UserProfile userProfile = new UserProfile();
	
	#endregion

	AndroidJavaObject sdk = null;
	AndroidJavaObject activity = null;
	/// <summary>
	/// Holds the status of the latest request, shared by every method and overwritten by each
	/// waitCallbackStatus call, so it must be read before the next request.
	/// </summary>
	Status retCallbackStatus;

	// Use this for initialization
	void Start() {
		AndroidJavaClass UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		// The plugin object is built with the current activity; every other member uses sdk or
		// activity and needs this to have run.
		this.activity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		this.sdk = new AndroidJavaObject("jp.zenlemex.sanyosdklib.TalvatoSDKLib", this.activity);
	}

	// Update is called once per frame
	void Update() {
	}

	/// <summary>
	/// SDK経由でログイン情報を取得
	/// </summary>
	/// <returns>ログイン情報</returns>
	public bool isLogin{
		get{
			try{
				return this.sdk.Call<bool>("isLogin");
			}
			catch (Exception){
				// Any failure of the plugin call, including sdk not yet created, reads as not
				// logged in.
				return false;
			}
		}
	}

	public void login(){
		// RunOnUiThread showLoginDialog
		this.activity.Call("runOnUiThread", new AndroidJavaRunnable(()=>{
			this.sdk.Call("showLoginDialog");
		}));
	}

	/// <summary>
	/// SDK経由でユーザーのプロフィールを取得
	/// </summary>
	/// <param name='onSuccess'>成功時の処理</param>
	/// <param name='onFailure'>失敗時の処理</param>
	public void GetUserProfile(Action<UiStatus.UserProfile> onSuccess, Action onFailure) {
		try{
			// Any exception from the two-step request is turned into an onFailure call, so callers
			// see no throw.
			_GetUserProfile(onSuccess, onFailure);
		}
		catch (Exception){
			if (onFailure != null) {
				onFailure();
			}
		}
	}
	/// <summary>
	/// SDK経由でユーザーのプロフィールを取得
	/// </summary>
	/// <param name='onSuccess'>成功時の処理</param>
	/// <param name='onFailure'>失敗時の処理</param>
	private void _GetUserProfile(Action<UiStatus.UserProfile> onSuccess, Action onFailure) {
		
		// ユーザーのプロフィールを取得する
		if (sdk == null) {
			// Only logs; the following Call then throws, and GetUserProfile's catch reports
			// onFailure.
			Debug.LogError ("TalvatoSDK#_GetUserProfile sdk == null(1)");
		}
		this.sdk.Call("getUprof");
		// Step one: the request must reach Success before the profile JSON is fetched.
		waitCallbackStatus();
		if(retCallbackStatus!=Status.Success){
			Debug.LogError ("TalvatoSDK#_GetUserProfile = failure (code=1 status=" + retCallbackStatus.ToString() + ")");
			
			// 失敗しても続行する
			if (onFailure != null) {
				onFailure();
			}
			return;
		}
		
		// 再取得前にこけることを回避
		if (sdk == null) {
			Debug.LogError ("TalvatoSDK#_GetUserProfile sdk == null(2)");
		}
		// ユーザープロフィールデータを取得する
		string profilejson = this.sdk.Call<string>("getUserProfileJson");
		// Step two: the JSON is parsed only if the fetch also reports Success.
		waitCallbackStatus();
		if(retCallbackStatus==Status.Success){
			userProfile = JsonMapper.ToObject<UserProfile>(profilejson);
			UiStatus.UserProfile res = new UiStatus.UserProfile(userProfile.nick, userProfile.liv);
			Debug.Log ("TalvatoSDK#_GetUserProfile = Success");
			
			if (onSuccess != null) {
				onSuccess(res);
			}
		}else{
			Debug.LogError ("TalvatoSDK#_GetUserProfile = failure (code=2 status=" + retCallbackStatus.ToString() + ")");
			
			// 失敗しても続行する
			if (onFailure != null) {
				onFailure();
			}
		}
	}
	
	/// <summary>
	/// SDK経由でハイスコアを送信
	/// </summary>
	/// <param name='haveBalls'>持ち玉数</param>
	/// <param name='hitsCount'>大当たり回数</param>
	/// <param name='missions'>ミッションリスト</param>
	/// <param name='onSuccess'>成功時の処理</param>
	/// <param name='onFailure'>失敗時の処理</param>
	public void putScore(int haveBalls, int hitsCount, int[] missions, Action onSuccess, Action onFailure) {
		if (missions != null) {
			// ログに出力
			string str = string.Empty;
			for (int i = 0; i < missions.Length; i++) {
				// Each id is followed by "+": missions 3 and 7 log as "3+7+".
				str += (missions [i] + "+");
			}
			Debug.Log ("TalvatoSDK#putScore Send missions to TalvatoSDK = " + str);
		} else {
			// ログに出力
			Debug.Log ("TalvatoSDK#putScore Send missions to TalvatoSDK = null");
		}
		
		try{
			// ハイスコアを送信する
			_putScore(haveBalls, hitsCount, missions, onSuccess, onFailure);
		}
		catch (Exception){
			if (onFailure != null) {
				onFailure();
			}
		}
	}
	/// <summary>
	/// SDK経由でハイスコアを送信
	/// </summary>
	/// <param name='haveBalls'>持ち玉数</param>
	/// <param name='hitsCount'>大当たり回数</param>
	/// <param name='missions'>ミッションリスト</param>
	/// <param name='onSuccess'>成功時の処理</param>
	/// <param name='onFailure'>失敗時の処理</param>
	private void _putScore(int haveBalls, int hitsCount, int[] missions, Action onSuccess, Action onFailure) {
		
		// ハイスコアを送信する
		this.sdk.Call("putScore", haveBalls, hitsCount, missions);
		// Blocks until the plugin reports the send result or the time limit passes.
		waitCallbackStatus();
		if(retCallbackStatus==Status.Success){
			// 送信完了した
			Debug.Log ("TalvatoSDK#_putScore = Succeed");
			if (onSuccess != null) {
				onSuccess();
			}
		}else {
			Debug.LogError ("TalvatoSDK#_putScore = failure (code=1 status=" + retCallbackStatus.ToString() + ")");
			
			if (onFailure != null) {
				onFailure();
			}
		}
	}
	
	/// <summary>
	/// SDK経由でミッションリストを取得
	/// </summary>
	/// <param name='onSuccess'>成功時の処理 missions</param>
	/// <param name='onFailure'>失敗時の処理</param>
	public void GetMissionList(Action<UiStatus.MissionItem[]> onSuccess, Action onFailure) {
		try{
			// ミッションリストを取得する
			_GetMissionList(onSuccess, onFailure);
		}
		catch (Exception){
			if (onFailure != null) {
				onFailure();
			}
		}
	}
	/// <summary>
	/// SDK経由でミッションリストを取得
	/// </summary>
	/// <param name='onSuccess'>成功時の処理 missions</param>
	/// <param name='onFailure'>失敗時の処理</param>
	private void _GetMissionList(Action<UiStatus.MissionItem[]> onSuccess, Action onFailure) {
		
		// ミッションリストを取得する
		this.sdk.Call("listMiss");
		waitCallbackStatus();
		if(retCallbackStatus!=Status.Success){
			Debug.LogError ("TalvatoSDK#_GetMissionList = failure (code=1 status=" + retCallbackStatus.ToString() + ")");
			
			// 失敗しても続行する
			if (onFailure != null) {
				onFailure();
			}
			return;
		}
		
		// ミッションリストデータを取得する
		string misslistjson = this.sdk.Call<string>("getListMissJson");
		waitCallbackStatus();
		if(retCallbackStatus==Status.Success){
			this.missionList = JsonMapper.ToObject<List<Mission>>(misslistjson);
			
			// Stays null when the list is empty, so onSuccess can receive null instead of an empty
			// array.
			UiStatus.MissionItem[] result = null;
			if (missionList.Count > 0) {
				result = new UiStatus.MissionItem[missionList.Count];
				int i=0;
				foreach (var mission in this.missionList) {
					var missItem = new UiStatus.MissionItem();
					missItem.id = mission.msid;
					// Only the id comes from the plugin; date is set to 0 and every item is marked
					// cleared.
					missItem.date = 0;
					missItem.clear = true;
					result[i] = missItem;
					++i;
				}
			}
			
			// ログに出力
			string str = string.Empty;
			foreach (var mission in this.missionList) {
				str += (mission.msid + "+");
			}
			Debug.Log ("TalvatoSDK#_GetMissionList Recv missions from TalvatoSDK = " + str);
			
			if (onSuccess != null) {
				onSuccess(result);
			}
		}else{
			Debug.LogError ("TalvatoSDK#_GetMissionList = failure (code=2 status=" + retCallbackStatus.ToString() + ")");
			
			// 失敗しても続行する
			if (onFailure != null) {
				onFailure();
			}
		}
	}

	#region Private API ---------------------------------------------------------------

	/// <summary>
	/// TalvatoSDKに対する要求の状態が判明するまで待つ。
	/// </summary>
	private void waitCallbackStatus(){
	
		// Time.realtimeSinceStartup reads the real clock and advances within a frame, so this loop
		// can time out while blocking the frame.
		float timeout = Time.realtimeSinceStartup + SDK_TIMEOUT;
		retCallbackStatus = (Status)this.sdk.Call<int>("getCallbackStatus");
		// Polls without pausing until the status leaves Waiting; after 10 seconds it sets TimeOut
		// and stops, which callers treat as failure.
		while(retCallbackStatus==Status.Waiting){

			// TTL: Time To Live
			if(timeout < Time.realtimeSinceStartup){
				retCallbackStatus = Status.TimeOut;
				break;
			}
			
			// タイミング次第ではあるが、retCallbackStatusは Waiting なので、もう一度getCallbackStatusする。
			retCallbackStatus = (Status)this.sdk.Call<int>("getCallbackStatus");
		}
	}

#endregion

	/*
	 * メニューバーを表示（アプリケーション下に表示）
	 */
	public void showMenuBar() {
		// Posted to the Android UI thread and returns without waiting for the bar to appear.
		this.activity.Call("runOnUiThread", new AndroidJavaRunnable(()=>{
			this.sdk.Call("showMenuBar");
		}));
	}

	/*
	 * メニューバーを非表示
	 */
	public void hideMenuBar() {
		this.activity.Call("runOnUiThread", new AndroidJavaRunnable(()=>{
			this.sdk.Call("hideMenuBar");
		}));
	}
}
