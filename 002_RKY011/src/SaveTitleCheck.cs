/*
 * Sets the confirmation text for saving before going back to the title. The wording follows the
 * ordinary save dialog except in play mode 0 during an action.
 */
using UnityEngine;
using UnityEngine.UI;

public class SaveTitleCheck : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	void OnEnable(){
		FileCtrl file = new FileCtrl();

		Text text = GameObject.Find ("Image/Text").GetComponent<Text> ();
		
		bool data = file.checkSaveData (UiStatus.playMode);

		if (UiStatus.simulator.inAction) {
			//演出中(大当りラウンド、変動)、入賞保留の内容セーブは不可
			switch(UiStatus.playMode){
			case 0:
				text.text = "通常モードでは\n演出中(大当り、変動)の\nセーブができません。\n\nセーブを行わずに\nタイトルへ戻りますか？";
				break;
				
			case 1:
				if (data == true) {
					text.text = "現在の演出(大当り、変動)や\n入賞している保留の内容は\nセーブが出来ません。\n1回転前の状態を上書きしますか？";
				} else {
					text.text = "現在の演出(大当り、変動)や\n入賞している保留の内容は\nセーブが出来ません。\n1回転前の状態をセーブしますか？";
				}
				break;
			}
		} else {
			if (data == true) {
				text.text = "データを上書きしますか？";
			} else {
				text.text = "データをセーブしますか？";
			}
		}
	}
}
