/*
 * On enable, reads the saved file's timestamp and data summary for the current play mode through
 * FileCtrl and fills the continue dialog's two texts. Play mode 0 adds a warning that starting
 * discards the data.
 */
using UnityEngine;
using UnityEngine.UI;

public class ContinueSelect : MonoBehaviour{
	
	public ContinueSelect(){
	}
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnEnable(){
		FileCtrl file = new FileCtrl();
		FileCtrl.FileInfo info = file.getFileInfo(UiStatus.playMode);
		FileCtrl.DataInfo data = file.getDataInfo(UiStatus.playMode);
		
		GameObject obj = GameObject.Find("ContinueSelect/Image/Text1").gameObject;
		Text text = obj.GetComponent<Text>();
		string msg;
		
		// Zero-padded as year/month/day hour:minute, for example "2001/02/03 04:05".
		string dateTime = string.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}", 
			info.dateTime.Year, info.dateTime.Month, info.dateTime.Day, info.dateTime.Hour, info.dateTime.Minute );
		
		// Ball count is right-aligned to width 7 and hit count to width 3, so the values line up
		// in the label.
		msg = string.Format("{0}\n持ち玉数:{1,7}玉\n大当り回数:{2,3}", dateTime, data.haveBalls, data.hitsCount);
		text.text = msg;
		
		// メッセージ
		obj = GameObject.Find("ContinueSelect/Image/Text2").gameObject;
		text = obj.GetComponent<Text>();
		if(UiStatus.playMode==0){
			text.text = "※開始するとデータは破棄されます。\nつづきから始めますか？";
		}else{
			text.text = "つづきから始めますか？";
		}
	}
}
