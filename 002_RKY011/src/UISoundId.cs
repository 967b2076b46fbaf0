/// <summary>
/// Sound identifiers numbered consecutively from 430, each one above the last.
/// </summary>
public enum UISoundId
{
	決定_メニュー = 430,
	キャンセル_戻る,
	ON_OFF_プレイ設定,
	MSG_開く時,
	MSG_閉じた時,
	MSG_NGで開く時,
	セーブ完了時,
	画面タッチ_玉貸し,
	画面タッチ_ＰＵＳＨ,
	打ち出し_ハンドル_,
	アタッカー入賞時,
	そで入賞時,
	へそ_電チュー入賞時,
	タイトルBGM,
	スコアデータ作成時ME,
	ゲームオーバーME
}
