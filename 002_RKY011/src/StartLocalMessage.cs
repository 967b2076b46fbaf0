/*
 * On each enable, shows the character and the local-setting title that match
 * UiStatus.settingData.local, then resets counter to 0. The character object is found once and
 * kept, because it may be deactivated when no character applies.
 */
using UnityEngine;

public class StartLocalMessage : MonoBehaviour
{
	[SerializeField] DialogBase startLocalMessage;
	GameObject objChar;

	int counter;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	void OnEnable(){
		if (objChar == null) {
			objChar = GameObject.Find ("StartLocalMessage/PanelSet/ImageChar");
		}
		setScreenDraw ();
		
		counter = 0;
	}

	private void setScreenDraw()
	{
		//キャラクター
		UnityEngine.UI.Image img;

		string[] charaTable ={
		                      "",
		                      "common_chara_0001_01","common_chara_0001_02","common_chara_0001_03","common_chara_0001_04","common_chara_0001_05",
		                      "common_chara_0001_06","common_chara_0001_07","common_chara_0001_08","common_chara_0001_09"};

		string[] localTable ={
			                      "setting_ttl_0004_09","","setting_ttl_0004_01","setting_ttl_0004_02","setting_ttl_0004_03","setting_ttl_0004_04","setting_ttl_0004_05","setting_ttl_0004_06","setting_ttl_0004_07","setting_ttl_0004_08"};

		//特殊条件(UiStatus.local == 0)でランダムで決まったものを表示
		if (UiStatus.settingData.local == 0) {
			// Random.Range with integer bounds excludes the upper one, so 0 becomes a value from 1
			// to 8. It is written back, so later draws show the same pick.
			UiStatus.settingData.local = Random.Range (1, 9);
		}

		//地方ゲームの場合のみ表示
		int uStatus = UiStatus.settingData.local;
		// Since 0 was replaced above, this branch reads charaTable from index 1 up. The image is
		// sized to the sprite's own texture rect.
		if (uStatus >= 0) {
			img = objChar.gameObject.GetComponent<UnityEngine.UI.Image> ();
			img.sprite = Resources.Load<Sprite> ("Texture/" + charaTable [uStatus]);
			objChar.GetComponent<RectTransform>().sizeDelta = new Vector2 (img.sprite.textureRect.width, img.sprite.textureRect.height);
			objChar.SetActive (true);
		}else if(uStatus == -1){
			//通常条件(UiStatus.local == -1)でミラパが表示されるように設定
			img = objChar.gameObject.GetComponent<UnityEngine.UI.Image> ();
			img.sprite = Resources.Load<Sprite> ("Texture/" + "common_chara_0001_09");
			objChar.GetComponent<RectTransform>().sizeDelta = new Vector2 (img.sprite.textureRect.width, img.sprite.textureRect.height);
			objChar.SetActive (true);
		} else {
			objChar.SetActive (false);
		}

		//「製品地方設定テキスト」の更新
		GameObject objLocal = GameObject.Find ("StartLocalMessage/PanelSet/ImageLocal");
		img = objLocal.gameObject.GetComponent<UnityEngine.UI.Image>();
		// The index is shifted by one so that -1 maps to entry 0; for example, local 3 reads entry
		// 4.
		img.sprite = Resources.Load<Sprite> ("Texture/" + localTable[uStatus+1]);
		objLocal.GetComponent<RectTransform>().sizeDelta = new Vector2 (img.sprite.textureRect.width, img.sprite.textureRect.height);
	}
}
