/*
 * Settings screen that tracks which sub-menu is open and draws the ON/OFF toggles from
 * UiStatus.settingData. On enable the toggle sprites are refreshed from the btn array. Each frame
 * the back key is handled by currentMenu: from a sub-menu it hides that panel and shows the main
 * panel again, and from the top it leaves to the simulator menu. SetCurrentMenu records the
 * previous menu in lastMenu before switching.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlaySetting : ScreenBase {
	
	// Use this for initialization
	protected override void Start () {
		base.Start();
		
		// Reset to TOP after base.Start, so the back key first acts as the top level.
		currentMenu = eMenu.TOP;
	}
	public enum eMenu
	{
		TOP,
		EXCHANGE_RATE,
		NORMAL_ODDS,
		HIPROB_ODDS,
		RESERVE_STOP,
		LEND_COUNT,
	}
	[SerializeField]
	private eMenu currentMenu;
	private eMenu lastMenu;
	public GameObject  objPanel;
	public GameObject  objExchangerate;
	public GameObject  objNoramlOdds;
	public GameObject  objHiprobOdds;
	public GameObject  objReserveStop;
	public GameObject  objLendCount;
	
	/// <summary>
	/// The int is cast directly to eMenu, so 0 means TOP and values follow the enum order.
	/// </summary>
	public void SetCurrentMenu(int m) {
		lastMenu = currentMenu;
		currentMenu = (eMenu)m;
	}
	
	// Update is called once per frame
	protected override void Update () {
		
		if(IsBackKeyAccepted()){
			switch(currentMenu){
			case eMenu.TOP:
				// At the top level the back key leaves the settings screen entirely.
				scr.ChangeSimulatorMenuScreen();
				break;
			case eMenu.EXCHANGE_RATE:
				// Each sub-menu returns by showing the main panel, hiding its own panel and
				// setting the menu back to TOP.
				objPanel.SetActive(true);
				objExchangerate.SetActive(false);
				SetCurrentMenu(0);
				break;
			case eMenu.NORMAL_ODDS:
				objPanel.SetActive(true);
				objNoramlOdds.SetActive(false);
				SetCurrentMenu(0);
				break;
			case eMenu.HIPROB_ODDS:
				objPanel.SetActive(true);
				objHiprobOdds.SetActive(false);
				SetCurrentMenu(0);
				break;
			case eMenu.RESERVE_STOP:
				objPanel.SetActive(true);
				objReserveStop.SetActive(false);
				SetCurrentMenu(0);
				break;
			case eMenu.LEND_COUNT:
				objPanel.SetActive(true);
				objLendCount.SetActive(false);
				SetCurrentMenu(0);
				break;
			}
		}
	}
	
	void OnEnable(){
		setScreenDraw();
	}
	
	public void setScreenDraw(){
		
		// <高速>
		GameObject obj1 = GameObject.Find("ListElement_ONOFF4/Button1");
		Image   img;
		if(obj1 != null){
			img = obj1.GetComponent<Image>();
			// While the simulator is running, the high-speed toggle shows btn[2] and its Button is
			// disabled; otherwise it shows the setting and is re-enabled.
			if(UiStatus.simulator.inAction){
				img.sprite = btn[2];
				obj1.GetComponent<Button>().enabled = false;
			}else{
				img.sprite = btn[UiStatus.settingData.hispeedMode ? 1 : 0];
				obj1.GetComponent<Button>().enabled = true;
			}
		}
		
		// <リーチストップ>
		obj1 = GameObject.Find("ListElement_ONOFF6/Button1");
		img = obj1.GetComponent<Image>();
		// btn[0] is the OFF sprite and btn[1] the ON sprite for every toggle.
		img.sprite = btn[UiStatus.settingData.reachStop ? 1 : 0];

		// <大当たりスキップ>
		obj1 = GameObject.Find("ListElement_ONOFF7/Button1");
		img = obj1.GetComponent<Image>();
		img.sprite = btn[UiStatus.settingData.jackpotSkip ? 1 : 0];
		
		// <サービス8貸>
		obj1 = GameObject.Find("ListElement_ONOFF9/Button1");
		// This row and the high-speed row are null-checked, so they may be absent; the others must
		// exist in the scene.
		if(obj1 != null){
			img = obj1.GetComponent<Image>();
			img.sprite = btn[UiStatus.settingData.autoLend ? 1 : 0];
		}
		
		// <自動ズーム>
		obj1 = GameObject.Find("ListElement_ONOFF10/Button1");
		img = obj1.GetComponent<Image>();
		img.sprite = btn[UiStatus.settingData.autoZoom ? 1 : 0];
		
		// <液晶バックライト>
		obj1 = GameObject.Find("ListElement_ONOFF11/Button1");
		img = obj1.GetComponent<Image>();
		img.sprite = btn[UiStatus.settingData.backLight ? 1 : 0];
		
		// <効果音>
		obj1 = GameObject.Find("ListElement_ONOFF12/Button1");
		img = obj1.GetComponent<Image>();
		img.sprite = btn[UiStatus.settingData.se ? 1 : 0];
	}	
	
	/// <summary>
	/// Three sprites: off, on and the disabled look used while the simulator runs.
	/// </summary>
	public Sprite[] btn = new Sprite[3];

}
