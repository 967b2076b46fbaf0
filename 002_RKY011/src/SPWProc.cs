using UnityEngine;

/// <summary>
/// Bridge to the SDK process manager on the current activity.
/// </summary>
public class SPWProc : MonoBehaviour {

	AndroidJavaObject sdk;
	AndroidJavaObject activity;
	
	void Start () {
		AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		activity = jc.GetStatic<AndroidJavaObject> ("currentActivity"); 
		sdk = new AndroidJavaObject ("jp.co.talvato.spw.plugin.SPWUnityProcManager", activity);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// NGメッセージ確認ダイアログを確認したかフラグ。true:NGメッセージ確認ダイアログを確認
	/// </summary>
	/// <value><c>true</c> if is proc; otherwise, <c>false</c>.</value>
	public bool isProc{
		get {
			// Before the SDK object exists, this returns true, so callers do not block on the NG
			// dialog.
			if(sdk == null) return true;
			bool ret = sdk.Call<bool> ("getProcess");
			return ret;
		}
	}

	public void reStart(){
		// Does nothing until Start has created the SDK object.
		if(sdk == null) return;
		sdk.Call ("reStart");
	}
}
