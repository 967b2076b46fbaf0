using UnityEngine;
using System.Collections.Generic;
using System;
using LitJson;

/// <summary>
/// Bridges the game to an Android SDK object through AndroidJavaObject calls. Each request follows
/// the same path. A call starts it on the Java side. waitCallbackStatus then polls the SDK's HTTP
/// status until it is nonzero or ten seconds pass. The result in retCallbackStatus picks onSuccess
/// or onFailure. Public wrappers catch any exception from the private methods and report it as
/// onFailure. Start must run before any call, since it creates sdk from the current Unity activity.
/// </summary>
public class SPW : MonoBehaviour {

	/// <summary>
	/// This is the number of seconds of real time that waitCallbackStatus allows before giving up
	/// with TIME_OUT.
	/// </summary>
	private const float SDK_TIMEOUT = 10f;
	
	AndroidJavaObject sdk;
	AndroidJavaObject activity;
	
	List<Mission> missionList;
	UserProfile userProfile;

	/// <summary>
	/// Shared by every request and overwritten by each wait, so it holds the outcome of the latest
	/// request only.
	/// </summary>
	private int retCallbackStatus;
	
	void Start () {
		AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		activity = jc.GetStatic<AndroidJavaObject> ("currentActivity"); 
		sdk = new AndroidJavaObject ("jp.co.talvato.spw.plugin.SPWUnityManager", activity);
	}
	
	void Update () {
	
	}

	/// <summary>
	/// Returns false instead of calling the SDK when Start has not yet created it; the other
	/// members call sdk directly.
	/// </summary>
	public bool isLogin {
		get {
			if(sdk == null) {
				return false;
			}
			bool ret = sdk.Call<bool> ("isLogin");
			return ret;
		}
	}
	
	/// <summary>
	///http通信 結果取得
	/// </summary>
	public int getHttpStatus{
		get {
			int ret = sdk.Call<int> ("getHttpStatus");
			return ret;
		}
	}
	
	public bool isConnect {
		get {
			bool ret = sdk.Call<bool> ("isConnect");
			return ret;
		}
	}
	
	/// <summary>
	/// overwriteChargesType is passed straight to the Java method, and _GetUserProfile passes
	/// false.
	/// </summary>
	public void getUserProf(bool overwriteChargesType){
		sdk.Call("getUserProf", overwriteChargesType);
	}
	
	//SDKユーザプロファイルの取得JSON文字列API
	public string getUserProfileJson{
		get {
			return sdk.Call<string> ("getUserProfileJson");
		}
	}
	
	/*
	 * PachiWorldメニューバー表示API
	 */
	public void showMenuBar(){
		sdk.Call ("showMenubar");
	}
	
	/*
	 * PachiWorldメニューバー非表示API
	 */
	public void hideMenuBar(){
		sdk.Call ("hideMenubar");
	}
	
	/*
	 * SDKユーザプロファイル画面取得API
	 */
	public void ShowUserProfileDialog(){
		sdk.Call ("ShowUserProfileDialog");
	}
	
	public int getDialogStatus{
		get {
			int ret = sdk.Call<int> ("getDialogStatus");
			return ret;
		}
	}
	
	/// <summary>
	/// Any exception, including one from calling a method on a null sdk or from JSON mapping, ends
	/// in onFailure instead of reaching the caller.
	/// </summary>
	public void GetUserProfile(System.Action<UiStatus.UserProfile> onSuccess, System.Action onFailure) {
		try {
			_GetUserProfile (onSuccess, onFailure);
		} catch(Exception) {
			if(onFailure != null) {
				onFailure ();
			}
		}
	}
	
	/// <summary>
	/// SDKからnickと練度を取得する
	/// </summary>
	/// <param name="onSuccess">On success.</param>
	/// <param name="onFailure">On failure.</param>
	private void _GetUserProfile (System.Action<UiStatus.UserProfile> onSuccess, System.Action onFailure) {
		
		// A missing sdk is only logged. The call below then throws, and the public wrapper turns
		// that into onFailure.
		if(sdk == null) Debug.LogError ("SPW#_GetUserProfile sdk == null(1)");
		// The profile is fetched in two waited steps: first the SDK is asked to load it, then its
		// JSON is read and the status waited on again.
		getUserProf (false);
		waitCallbackStatus ();
		if(retCallbackStatus != SPWConsts.Status.SUCCESS) {
			Debug.LogError ("SPW#_GetUserProfile = failure (code=1 status=" + retCallbackStatus + ")");
			if(onFailure != null) {
				onFailure ();
			}
			return;
		}
		if(sdk == null) Debug.LogError ("SPW#_GetUserProfile sdk == null(2)");
		string json = this.getUserProfileJson;		
		waitCallbackStatus ();
		if(retCallbackStatus == SPWConsts.Status.SUCCESS) {
			
			// The JSON is mapped onto the private struct, and only nick and liv are passed on in a
			// UiStatus.UserProfile.
			userProfile = JsonMapper.ToObject<UserProfile> (json);
			UiStatus.UserProfile profile = new UiStatus.UserProfile(userProfile.nick, userProfile.liv);
			Debug.Log ("SPW#_GetUserProfile = Success");
				if(onSuccess != null) {
				onSuccess (profile);
			}
		} else {
			Debug.LogError ("SPW#_GetUserProfile = failure (code=2 status=" + retCallbackStatus + ")");
			if(onFailure != null) {
				onFailure ();
			}
		}
	}
	
	public void putScore(int[] missions, System.Action onSuccess, System.Action onFailure) {
		if(missions != null) {
			// Builds a log line with a plus after each mission, so {3, 7} gives "3+7+".
			string mesStr = string.Empty;
			for(int i = 0; i < missions.Length; i++) {
				mesStr += missions[i] + "+";
			}
			Debug.Log("SPW#putScore Send missions to PachiWorldSDK = " + mesStr);
		} else {
			Debug.Log ("SPW#putScore Send missions to PachiWorldSDK = null");
		}

		try {
			_putScore (missions, onSuccess, onFailure);
		} catch(Exception) {
			Debug.Log ("SPW#putScore call _putScore Exception");
			if(onFailure != null) {
				onFailure ();
			}
		}
	}
	
	/// <summary>
	/// SDKにミッションの結果を位置する重要なAPIです。
	/// </summary>
	/// <param name="onSuccess">On success.</param>
	/// <param name="onFailure">On failure.</param>
	private void _putScore(int[] missions, System.Action onSuccess, System.Action onFailure) {
		Debug.Log("SPW#_putScore naitiv");
		// missions is passed unchanged to the Java putScore method. The outcome is known only from
		// the status wait that follows.
		sdk.Call ("putScore", missions);
		Debug.Log("SPW#_putScore naitiv end");

		waitCallbackStatus ();
		Debug.Log("SPW#_putScore retCallbackStatus = " + retCallbackStatus);
		if(retCallbackStatus == SPWConsts.Status.SUCCESS) {
			Debug.Log ("SPW#_putScore = Succeed");
			if(onSuccess != null) {
				onSuccess ();
			}
		} else {
			Debug.Log ("SPW#_putScore = failure (code=1 status=" + retCallbackStatus + ")");
			Debug.LogError ("SPW#_putScore = failure (code=1 status=" + retCallbackStatus + ")");
			if(onFailure != null) {
				onFailure ();
			}
		}
	}
	
	/// <summary>
	/// SDKからミッションをJSON文字列Listにしたものを取得します。
	/// </summary>
	/// <param name="onSuccess">On success.</param>
	/// <param name="onFailure">On failure.</param>
	public void GetMissionList(System.Action<UiStatus.MissionItem[]> onSuccess, System.Action onFailure) {
		try {
			_GetMissionList (onSuccess, onFailure);
		} catch(Exception) {
			if(onFailure != null) {
				onFailure ();
			}
		}
	}
	
	/// <summary>
	/// SDKからミッションをJSON文字列Listにしたものを取得します。 中
	/// </summary>
	/// <param name="onSuccess">On success.</param>
	/// <param name="onFailure">On failure.</param>
	private void _GetMissionList(System.Action<UiStatus.MissionItem[]> onSuccess, System.Action onFailure) {
		
		sdk.Call("listMiss");
		waitCallbackStatus ();
		Trace ("JSON 取得 listMiss retCallbackStatus = " + retCallbackStatus);
		if(retCallbackStatus != SPWConsts.Status.SUCCESS) {
			Trace ("JSON 取得 listMiss onFailure retCallbackStatus = " + retCallbackStatus);
			Debug.LogError ("SPW#_GetMissionList = failure (code=1 status=" + retCallbackStatus + ")");
			if(onFailure != null) {
				onFailure ();
			}
			return;
		}
		
		// Read only after listMiss succeeded. The status is then waited on again before the JSON
		// is parsed.
		string json = sdk.Call<string> ("getListMissJson");
		Trace ("JSON 取得 missionListJson = " + json);
		waitCallbackStatus ();
		Trace ("JSON 取得 missionListJson retCallbackStatus = " + retCallbackStatus);
		if(retCallbackStatus == SPWConsts.Status.SUCCESS) {
			Trace ("JSON 取得 SUCCESS");
			missionList = JsonMapper.ToObject<List<Mission>> (json);
			Trace ("JSON 取得 SUCCESS missionList = " + missionList);
			// An empty list leaves missions null, so onSuccess then receives null rather than an
			// empty array.
			UiStatus.MissionItem[] missions = null;
			Trace ("JSON 取得 SUCCESS missionList.Count = " + missionList.Count);
			if(missionList.Count > 0) {
				missions = new UiStatus.MissionItem[missionList.Count];
				
				int len = 0;
				foreach(var mission in missionList) {
					var missionItem = new UiStatus.MissionItem ();
					// Ids and dates arrive as strings. A value that does not parse throws, and
					// GetMissionList reports it as onFailure.
					missionItem.id = int.Parse (mission.id);
					missionItem.date = long.Parse (mission.date);
					// Every mission returned by the SDK is marked as cleared.
					missionItem.clear = true;
					missions[len] = missionItem;
					Trace ("JSON 取得 ミッション id = " + missionItem.id);
					len++;
				}
			}
			string mesStr = string.Empty;
			foreach(var mission in missionList) {
				mesStr += mission.id + "+";
			}
			Debug.Log("SPW#_GetMissionList Recv missions from PachiWorldSDK = " + mesStr);
			if(onSuccess != null) {
				onSuccess (missions);
			}
			
		} else {
			Trace ("JSON 取得 onFailure");
			Debug.LogError ("SPW#_GetMissionList = failure (code=2 status=" + retCallbackStatus + ")");
			if(onFailure != null) {
				onFailure ();
			}
		}
	}
	
	/// <summary>
	/// Wait for success in SDK
	/// </summary>
	private void waitCallbackStatus(){
		// Real time since startup is used because Time.time does not advance while this loop holds
		// the frame.
		float timeout = Time.realtimeSinceStartup + SDK_TIMEOUT;
		// Status 0 means the SDK has no answer yet. The loop polls without yielding, so the
		// calling frame is blocked until an answer arrives or the timeout passes.
		while((retCallbackStatus=this.getHttpStatus)==0) {
			if(timeout < Time.realtimeSinceStartup){
				retCallbackStatus = SPWConsts.Status.TIME_OUT;
				break;
			}
		}
	}
	
	/// <summary>
	/// デバッグ
	/// </summary>
	/// <param name="str">Message.</param>
	public void Trace(string str){
		// Sends a debug message to the Java side. The missions code uses this to trace each step
		// of the JSON fetch.
		sdk.Call("Trace",str);
	}
	
	/*
	* Progress中ダイアログ表示API(SDKに対し、Progress中であることを通知する)
	*/
	/// <summary>
	/// Shows the progress dialog.
	/// </summary>
	/// <param name="title">Title.</param>
	/// <param name="mes">mes.</param>
	public void showProgressDialog(string title,string mes){
		sdk.Call ("showProgressDialog",title,mes);
	}
	
	/*
	* Progress中ダイアログ非表示API(SDKに対し、Progress中解除を通知する)
	*/
	public void dismissProgressDialog(){
		sdk.Call ("dismissProgressDialog");
	}
	
	/*
	 * Progress中ダイアログ表示API結果取得(SDKの応答結果を取得)
	 */
	public int getProgressStatus{
		get {
			return sdk.Call<int> ("getProgressStatus");
		}
	}
	
	/*PWサーバーからの応答まで、ゲーム側の処理が中断するかどうか? 処理待機 false:待機なし true:待機する*/
	public bool wait_dismiss{
		get {
			return sdk.Call<bool> ("wait_dismiss");
		}
	}
	
	/// <summary>
	/// トライアルモードかどうか
	/// </summary>
	public bool isTrial {
		get {
			try {
				// Reads the trial flag from a singleton of another Java class. The using blocks
				// release both Java references, and any exception reports false.
				using (AndroidJavaClass c = new AndroidJavaClass("jp.co.talvato.spw.plugin.GlobalWork")) {
					using (AndroidJavaObject o = c.CallStatic<AndroidJavaObject>("getInstance")) {
						return o.Call<bool> ("getIsTrial");
					}
				}
			} catch(Exception) {
				return false;
			}
		}
	}
	
	public void checkGameEventAPI(System.Action onSuccess, System.Action onFailure) {
		try {
			_checkGameEventAPI (onSuccess, onFailure);
		} catch(Exception) {
			Debug.Log ("SPW#gameEventAPI call _putGameEventScore Exception");
			if(onFailure != null) {
				onFailure ();
			}
		}
	}
	
	/// <summary>
	/// イベントが開催されているか調べる
	/// </summary>
	/// <param name="onSuccess">On success.</param>
	/// <param name="onFailure">On failure.</param>
	private void _checkGameEventAPI(System.Action onSuccess, System.Action onFailure) {
		// Success here only means the request was answered. isGameEvent is a separate query of the
		// SDK.
		sdk.Call("checkGameEvent");
		waitCallbackStatus ();
		Debug.Log("SPW#_checkGameEventAPI retCallbackStatus = " + retCallbackStatus);
		if(retCallbackStatus == SPWConsts.Status.SUCCESS) {
			Debug.Log ("SPW#_checkGameEventAPI = Succeed");
			if(onSuccess != null) {
				onSuccess ();
			}
		} else {
			Debug.Log ("SPW#_checkGameEventAPI = failure (code=1 status=" + retCallbackStatus + ")");
			Debug.LogError ("SPW#_checkGameEventAPI = failure (code=1 status=" + retCallbackStatus + ")");
			if(onFailure != null) {
				onFailure ();
			}
		}
	}
	
	/// <summary>
	/// イベント中かどうか
	/// </summary>
	public bool isGameEvent {
		get {
			return sdk.Call<bool> ("isGameEvent" );
		}
	}
	
	public void gameEventAPI(int dedama, int region, System.Action onSuccess, System.Action onFailure) {
		try {
			_gameEventAPI (dedama, region, onSuccess, onFailure);
		} catch(Exception) {
			Debug.Log ("SPW#gameEventAPI call _putGameEventScore Exception");
			if(onFailure != null) {
				onFailure ();
			}
		}
	}
	
	/// <summary>
	/// ゲームのイベント成果を送信する。
	/// </summary>
	/// <param name="dedama">Dedama.</param>
	/// <param name="region">Region.</param>
	/// <param name="onSuccess">On success.</param>
	/// <param name="onFailure">On failure.</param>
	private void _gameEventAPI(int dedama, int region, System.Action onSuccess, System.Action onFailure) {
		// dedama and region are passed straight to the Java gameEvent method and reported through
		// the same status wait as the other requests.
		sdk.Call("gameEvent", dedama, region);
		waitCallbackStatus ();
		Debug.Log("SPW#_gameEventAPI retCallbackStatus = " + retCallbackStatus);
		if(retCallbackStatus == SPWConsts.Status.SUCCESS) {
			Debug.Log ("SPW#_gameEventAPI = Succeed");
			if(onSuccess != null) {
				onSuccess ();
			}
		} else {
			Debug.Log ("SPW#_gameEventAPI = failure (code=1 status=" + retCallbackStatus + ")");
			Debug.LogError ("SPW#_gameEventAPI = failure (code=1 status=" + retCallbackStatus + ")");
			if(onFailure != null) {
				onFailure ();
			}
		}
	}
	
	/// <summary>
	/// JsonMapper fills fields by name, so these names must match the keys in the profile JSON.
	/// </summary>
	struct UserProfile{
		public string nick;
		public int liv;
	}
	
	/// <summary>
	/// Both values are kept as strings here and parsed into numbers in _GetMissionList.
	/// </summary>
	struct Mission{
		public string date;
		public string id;
	}
}
