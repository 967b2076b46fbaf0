/// <summary>
/// Round state (RoundManager.roundState). なし, 0, is no round.
/// </summary>
public enum RoundState
{
	なし,
	ラウンドOP待ち,
	ジャパンチャンス,
	オープニング,
	ラウンド中,
	エンディング,
	ハズレ,
	変動,
	/// <summary>
	/// The same state as なし, which RoundManager sets when no round runs; Main reads it as None.
	/// </summary>
	None = なし
}
