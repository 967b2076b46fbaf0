/*
 * Inspector asset for chassis graphics, open durations, and the prize-ball counts that Ball's
 * entry handlers pass to ChassisManager.PrizeBall.
 */
using UnityEngine;

[System.Serializable]
public class ChassisConfigure : ScriptableObject
{
	[Header ("画像設定")]
	public string turipClosePictureID;
	public string turipOpenPictureID;
	public string attackerClosePictureID;
	public string attackerOpenPictureID;
    
	[Header ("電チューが開く時間")]
	public float tulipOpenDuration = 1f;
	[Header ("アタッカーが開く時間")]
	public float attackerOpenDuration = 3f;

	[Header ("アタッカー")]
	[Header ("---賞球設定---")]
	public int prizeBallOnAttacker = 13;
	[Header ("スタートチャッカー")]
	public int prizeBallOnStartChacker = 3;
	[Header ("電チュー")]
	public int prizeBallOnTulip = 2;
	[Header ("その他(普通入賞口)")]
	public int prizeBallOnOther = 8;

}
