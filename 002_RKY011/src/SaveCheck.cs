/*
 * Each time the dialog is enabled, sets its confirmation text: overwrite or new-save wording, with
 * a warning added while the simulator is in action.
 */
using UnityEngine;
using UnityEngine.UI;

public class SaveCheck : MonoBehaviour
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
		
		// True when save data exists for the current play mode, which selects the overwrite
		// wording.
		bool data = file.checkSaveData (UiStatus.playMode);

		if (UiStatus.simulator.inAction) {
			//演出中(大当りラウンド、変動)、入賞保留の内容セーブは不可
			if (data == true) {
				text.text = "現在の演出(大当り、変動)や\n入賞している保留の内容は\nセーブが出来ません。\n1回転前の状態を上書きしますか？";
			} else {
				text.text = "現在の演出(大当り、変動)や\n入賞している保留の内容は\nセーブが出来ません。\n1回転前の状態をセーブしますか？";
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
