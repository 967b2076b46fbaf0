using UnityEngine;

/// <summary>
/// Bridge to the SDK's expansion-file helper; every member needs Start to have run first.
/// </summary>
public class SPWExpansionsFile : MonoBehaviour {

	AndroidJavaObject sdk;
	AndroidJavaObject activity;

	void Start () {
		AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		activity = jc.GetStatic<AndroidJavaObject> ("currentActivity"); 
		sdk = new AndroidJavaObject ("jp.co.talvato.spw.plugin.SPWUnityExpansionFile", activity);
	}

	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// SPWの拡張ファイルの格納場所への絶対パスを返す。
	/// </summary>
	/// <value>The expansion files path.</value>
	public string expansionFilesPath{
		get {
			string path = sdk.Call<string> ("getFilePath");
            return path;
		}
	}

    /// <summary>
    /// 拡張ファイルのダウンロード終了フラグ。
    /// </summary>
    public bool IsDownload{
		get {
			bool isDownload = sdk.Call<bool> ("IsDownload");
			return isDownload;
		}
	}

	/// <summary>
	/// 拡張ファイルのダウンロードが終了したかフラグを設定する。
	/// </summary>
	/// <param name="flg">If set to <c>true</c> flg.</param>
	public void setIsDownload(bool flg){
		// Only stores the finished flag in the SDK; it does not start or check a download.
		sdk.Call ("setIsDownload", flg);
	}

	/// <summary>
	/// パスを削除する。与えるパスは拡張ファイル構造の確認してください。
	/// </summary>
	/// <param name="path">Path.</param>
	public void deleteDirectory(string path){
		// The given path is passed straight to the native call.
		sdk.Call ("deleteDirectory", path);
	}
}
