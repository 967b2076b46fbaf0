/*
 * Inspector asset holding the starting ball stock for normal play.
 */
using UnityEngine;

[System.Serializable]
public class PlayConfigure : ScriptableObject
{
	[Header ("通常プレイ時の初期珠数")]
	public int defaultBallStock;
}
