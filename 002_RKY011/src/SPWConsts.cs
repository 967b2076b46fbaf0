/*
 * Holds static event counters and the SDK's status and charge-type codes. event_val keeps the
 * region set at game start and two running ball totals. eventInitialize resets these, and the two
 * event methods add to them. Status lists the codes that SPW compares retCallbackStatus against.
 */
using UnityEngine;

public class SPWConsts {
	
	/// <summary>
	/// Index 0 holds the region, 1 the running prize-ball total and 2 the subtracted-ball total.
	/// The array is static, so all callers share one set.
	/// </summary>
	public static int[] event_val = new int[3];

	public static void eventInitialize(int local){
		// Only the region is set from the argument, and both totals restart from zero.
		event_val [0] = local;		// ゲームスタート時の「ご当地」をセット
		event_val [1] = 0;          // スタート数　初期化
		event_val [2] = 0;          // アウト数　初期化
		Debug.Log ("eventInitialize ご当地 = " + event_val [0]);
	}
	public static void eventPrizeBall(int val){
		// Values are added without bounds or sign checks, so a negative val lowers the total.
		event_val [1] += val;
		Debug.Log ("eventPrizeBall = " + event_val [1]);
	}
	public static void eventSubtractionBall(int val){
		event_val [2] += val;
		Debug.Log ("eventSubtractionBall = " + event_val [2]);
	}
	
	public static class Status {
		/// 未処理
		public const int WAIT = 0;
		/// 定型文：正常
		public const int SUCCESS = 1;
		/// 定型文：認証エラー
		public const int AUTH_FAILED = -1;
		/// 定型文：データエラー 実質カレンダーでイベント登録しないと来ない
		public const int NO_DATA = -2;
		/// 定型文：セッションエラー
		public const int NO_SESSION = -3;
		/// 定型文：異常端末
		public const int ILLEGAL_DEVICE = -6;
		/// 定型文：アプリID不正
		public const int EXCESSIVE_PARAMETER = -7;
		/// 定型文：アプリID不正
		public const int ILLEGAL_APPID = -10;
		/// 定型文：メンテナンス中
		public const int SERVER_STOP = -11;
		/// 二重ログイン
		public const int PROCESSING_LOGIN = -13;
		/// 定型文：サーバエラー
		public const int SERVER_ERROR = -14;
		/// パラメータ不正
		public const int ILLEGAL_PARAMETER = -22;
		/// 定型文：購入エラー
		public const int BUY_DUPLICATE_ITEM = -31;
		/// 定型文：購入エラー
		public const int PURCHASE_FAILED = -32;
		/// 通信できません // サーバーとの通信に失敗しました
		public const int CONNECT_FAILED = -100;
		/// 定型文：JSON形式エラー
		public const int JSON_ERROR = -101;
		/// 定型文：物理エラー
		public const int UNEXPECTED_ERROR = -102;
		/// ゲーム内部値 タイムアウト
		public const int TIME_OUT = 9999;
		
		/// <summary>
		/// WAIT and SUCCESS are the only non-error codes. Every other value, including TIME_OUT,
		/// counts as an error.
		/// </summary>
		public static bool isError(int status){
			if(status == WAIT || status == SUCCESS) {
				return false;
			}
			return true;
		}
	}
	
	public static class ChargesType {
		/// 非課金
		public const int NONMEMBER = 0;
		/// ライトモード
		public const int LITE_MODE = 1;
		/// フルモード
		public const int FULL_MODE = 2;
	}
}
