/*
 * When enabled, shows the timestamp and size of the save for the current play mode, or the
 * new-file label when there is none.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public class SaveDataInfo : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnEnable(){
		FileCtrl file = new FileCtrl();
		Text text = transform.FindChild("Panel/Text2").GetComponent<Text> ();

		bool data = file.checkSaveData (UiStatus.playMode);

		if (data == true) {
			FileCtrl.FileInfo info = file.getFileInfo (UiStatus.playMode);
			
			// The size is rounded up to whole kilobytes: 1 byte and 1024 bytes both show 1KB, and
			// 1025 bytes shows 2KB.
			string date = string.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}\n{6}KB",
			                            info.dateTime.Year,info.dateTime.Month,info.dateTime.Day,info.dateTime.Hour,info.dateTime.Minute,info.dateTime.Second,(info.size+1023)/1024);
			
			text.text = date;

		} else {
			text.text = "新規作成";
		}
	}
}
