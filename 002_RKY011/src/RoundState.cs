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
	変動
}
