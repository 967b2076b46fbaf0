/*
 * Fills the balance tab's labels from the shared UiStatus settings and balance counters each time
 * the object is enabled. Every value is written into the "Text2" child of a panel named
 * "ImageData1" to "ImageData10", which GameObject.Find locates only while active. Held balls,
 * payout and net balance are derived in sequence, each from the previous one. In play mode 0 the
 * spent amount is first overwritten with a fixed 12000.
 */
using UnityEngine;
using UnityEngine.UI;

public class BalanceData : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update(){
	}
	
	void OnEnable(){
		setScreenDraw();
	}
	
	public void setScreenDraw(){
		Text txt;
		
		// 貸玉
		string[] str = new string[]{"4.0", "2.0", "1.0", "0.5"};
		txt = GameObject.Find("ImageData1/Text2").GetComponent<Text>();
		// lendRate indexes this four-entry table directly, so it must stay within 0 to 3.
		txt.text = str[UiStatus.settingData.lendRate];
		
		// 交換率
		txt = GameObject.Find("ImageData2/Text2").GetComponent<Text>();
		// exchangeRate is held in tenths: a stored 35 shows as "3.5".
		txt.text = "" + string.Format("{0:0.0}", (double)UiStatus.settingData.exchangeRate / 10.0);
		
		// 現在持玉
		txt = GameObject.Find("ImageData3/Text2").GetComponent<Text>();
		// Held balls are bought minus used plus won: 1000 - 800 + 300 shows 500.
		txt.text = "" + (UiStatus.balancePayment.buyBalls - UiStatus.balancePayment.usedBalls + UiStatus.balancePayment.getBalls);
		
		// 買い玉
		txt = GameObject.Find("ImageData4/Text2").GetComponent<Text>();
		txt.text = "" + UiStatus.balancePayment.buyBalls;

		// 持ち去り玉
		txt = GameObject.Find("ImageData5/Text2").GetComponent<Text>();
		txt.text = "" + UiStatus.balancePayment.usedBalls;
		
		// 獲得玉
		txt = GameObject.Find("ImageData6/Text2").GetComponent<Text>();
		txt.text = "" + UiStatus.balancePayment.getBalls;
		
		// 持ち去り出玉率
		txt = GameObject.Find("ImageData7/Text2").GetComponent<Text>();
		// Integer percent, truncated: 250 won from 1000 used shows "25%". With nothing used it
		// shows "0%" rather than dividing by zero.
		if(UiStatus.balancePayment.usedBalls>0){
			txt.text = "" + ((UiStatus.balancePayment.getBalls * 100)/UiStatus.balancePayment.usedBalls) + "%";
		}else{
			txt.text = "0%";
		}
		
		// 投資額
		txt = GameObject.Find("ImageData8/Text2").GetComponent<Text>();
		// In play mode 0 the fixed amount is written back into shared state before display, so
		// later readers see 12000 as well.
		if(UiStatus.playMode==0)UiStatus.balancePayment.usedMonay = 12000;
		txt.text = "" + UiStatus.balancePayment.usedMonay;

		int payment = UiStatus.balancePayment.buyBalls - UiStatus.balancePayment.usedBalls + UiStatus.balancePayment.getBalls;
		// Held balls times the rate in tenths, truncated: 500 balls at a stored rate of 35 gives
		// 1750.
		payment = (int)(payment*((float)UiStatus.settingData.exchangeRate/10.0f));
		
		// 回収額
		txt = GameObject.Find("ImageData9/Text2").GetComponent<Text>();
		txt.text = "" + payment;
		
		// 現在収支
		txt = GameObject.Find("ImageData10/Text2").GetComponent<Text>();
		// Payout minus money spent, so it goes negative when spending exceeds the payout.
		txt.text = "" + (payment - UiStatus.balancePayment.usedMonay);
		
	}
}
