/*
 * Fills the basic statistics tab on each enable: elapsed play time, spin counts, hit counts and
 * ratios derived from UiStatus.basisData and UiStatus.gameStatus. Each value goes into the "Text2"
 * child of an active panel named "ImageData1" to "ImageData12". Ratios guard against zero
 * denominators by showing placeholder text.
 */
using UnityEngine;
using UnityEngine.UI;

public class BasisData : MonoBehaviour {

	// Use this for initialization
	void Start () {
			
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnEnable(){
		setScreenDraw();
	}
	
	public void setScreenDraw(){
		Text txt;
		
		// パチンコ稼働時間
		txt = GameObject.Find("ImageData1/Text2").GetComponent<Text>();
		// TotalHours keeps counting past a day instead of wrapping: 26 h 5 m 9 s shows "26:05:09".
		txt.text = string.Format("{0:00}:{1:00}:{2:00}",
			(int)Util.pauseTime.TotalHours, Util.pauseTime.Minutes, Util.pauseTime.Seconds);
		
		// 回転回数
		txt = GameObject.Find("ImageData2/Text2").GetComponent<Text>();
		// The total is the sum of the three spin counters, and the next three rows show each
		// counter on its own.
		txt.text = "" + (UiStatus.basisData.normalGames +
						 UiStatus.basisData.shortGames +
						 UiStatus.basisData.hiProbGames);
		
		// 時短の回転数
		txt = GameObject.Find("ImageData3/Text2").GetComponent<Text>();
		txt.text = "" + UiStatus.basisData.normalGames;
		
		// 高確・潜確の回転数（ハズレ分）
		txt = GameObject.Find("ImageData4/Text2").GetComponent<Text>();
		txt.text = "" + UiStatus.basisData.shortGames;
		
		// 確変時の時短回転数（以下略）
		txt = GameObject.Find("ImageData5/Text2").GetComponent<Text>();
		txt.text = "" + UiStatus.basisData.hiProbGames;
		
		// 大当たり回数
		txt = GameObject.Find("ImageData6/Text2").GetComponent<Text>();
		// Total hits are the sum of the two hit counters, which the following two rows show
		// separately.
		txt.text = "" + (UiStatus.basisData.hiProbHits +
						 UiStatus.basisData.normalHits);
	
		// 確変回数
		txt = GameObject.Find("ImageData7/Text2").GetComponent<Text>();
		txt.text = "" + UiStatus.basisData.hiProbHits;
		
		// 通常回数
		txt = GameObject.Find("ImageData8/Text2").GetComponent<Text>();
		txt.text = "" + UiStatus.basisData.normalHits;
		
		// 確変率
		txt = GameObject.Find("ImageData9/Text2").GetComponent<Text>();
		// With no hits yet the ratio has no denominator, so "-%" is shown.
		if(UiStatus.basisData.hiProbHits == 0 && UiStatus.basisData.normalHits == 0){
			txt.text = "-%";
		 }else{
			// Computed in float and then truncated: 3 of 4 hits shows "75%", and 2 of 3 shows
			// "66%".
			txt.text = "" + (int)(100.0f * UiStatus.basisData.hiProbHits / 
		          (UiStatus.basisData.hiProbHits + UiStatus.basisData.normalHits)) + "%";
		 }
		
		// 初当たり
		txt = GameObject.Find("ImageData10/Text2").GetComponent<Text>();
		// A zero first-hit count shows "-/-" instead of dividing by zero.
		if(UiStatus.gameStatus.firstHitCount==0){
			txt.text = "-/-";
		}else{
			// Integer division of normalGames by firstHitCount: 900 spins over 3 first hits shows
			// "1/300".
			txt.text = "1/" + UiStatus.basisData.normalGames / UiStatus.gameStatus.firstHitCount;
		}

		// 平均連荘数
		txt = GameObject.Find("ImageData11/Text2").GetComponent<Text>();
		txt.text = "" + UiStatus.basisData.continueAverage;
		
		// 最高連荘
		txt = GameObject.Find("ImageData12/Text2").GetComponent<Text>();
		txt.text = "" + UiStatus.basisData.continueMax;
		
	}
}
