using UnityEngine;

/// for Android.
/// Reasons:Performance
/// Set Project Settings ▶ Player ▶ Resolution Scaling Mode = Fixed DPI
public static class ResolutionChange
{
	static Vector2 defaultResolution;

	/// <summary>
	/// 例：0.8fを渡すと80%に解像度を落とす
	/// 前提として本コードを動作させるためにProject Settinsの[Resolution Scealing Mode]の設定では割合反映をしないようFixedDPIに設定しておくこと
	/// </summary>
	/// <param name="rate">Rate.</param>
	public static void Change(float rate, bool vHalf = false)
	{
		if(Application.isMobilePlatform) {
			if (defaultResolution == Vector2.zero) {
				defaultResolution = new Vector2 (Screen.width, Screen.height);
			}
			Screen.SetResolution ((int)(defaultResolution.x * rate), (int)(defaultResolution.y * rate  * (vHalf ? 0.5f : 1f)), false);
		}
	}
}
