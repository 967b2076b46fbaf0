/*
 * Inspector asset for vsync, resolution, frame rate and ball launch settings, including the Ball
 * prefab and how many ball objects to cache.
 */
using UnityEngine;

[System.Serializable]
public class EnvironmentConfigure : ScriptableObject
{
	[Header ("VSYNC")]
	[Range (0, 2)]
	public int vsyncValue;

	[Header ("縦方向の解像度を半分にする")]
	public bool isHalfHeightResolution;

	[Header ("玉Prefab")]
	public Ball ballPrefab;
    
	[Header ("実フレームレート")]
	public int actualFrameRate = 60;

	[Header ("解像度倍率")]
	[Range (0.1f, 1.0f)]
	public float screenRate = 1f;

	[Header ("玉オブジェクトのキャッシュ数")]
	public int ballCacheSize = 30;

	[Header ("玉射出間隔(実フレーム数)")]
	public int ballLaunchInterval = 10;
}
