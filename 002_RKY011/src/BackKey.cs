/*
 * Each frame, an Escape press invokes func unless the ScreenManager on "_MainCanvas" reports an
 * open dialog, then plays sound effect soundID when it is above zero.
 */
using UnityEngine;
using UnityEngine.Events;

public class BackKey : MonoBehaviour {

	public UnityEvent func;

	private ScreenManager sm;
	public int soundID = 1;

	/// <summary>
	/// 初期化処理
	/// </summary>
	void Start() {
		this.sm = GameObject.Find("_MainCanvas").GetComponent<ScreenManager>();
	}
	
	/// <summary>
	/// 更新処理
	/// </summary>
	void Update() {

		if (Input.GetKeyDown(KeyCode.Escape)) {
			
			if (!sm.IsAnyDialogActive() && this.func != null) {

				this.func.Invoke();

				if (this.soundID > 0) {

					sm.PlaySE(this.soundID);
				}
			}
		}
	}
}
