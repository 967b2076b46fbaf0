/*
 * Redraws the hit-history list on each enable, one panel "History1" onward per entry of
 * UiStatus.history up to UiStatus.HISTORY_N. For each entry it shows or hides the hit-type icon, a
 * high-probability marker and a symbol image, then writes the spin count and the continuation
 * count. Images are chosen from Resources textures by the entry's zugara value.
 */
using UnityEngine;
using UnityEngine.UI;

public class HistoryData : MonoBehaviour {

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
		RawImage img2;
		Image img;
		
		string[] imgName = new string[]{"data_img_0002_01", "data_img_0002_02", "data_img_0002_03", "data_img_0002_04",
			"data_img_0002_05", "data_img_0002_06", "data_img_0002_07", "data_img_0002_08",
			"data_img_0002_09", "data_img_0002_10", "data_img_0002_341"};
		
		// Index i maps to panel "History{i+1}", so HISTORY_N panels must exist and be active for
		// GameObject.Find to locate them.
		for(int i=0 ; i<UiStatus.HISTORY_N ; i++){
			
			// 大当たり（確変 or 通常）
			Transform parent = GameObject.Find("History" + (i+1) + "/Image").transform;
			string obj = "Image1";
			// Transform.Find also locates inactive children, so images hidden on an earlier draw
			// can still be found and shown again.
			GameObject obj1 = parent.Find(obj).gameObject;
			img = obj1.GetComponent<Image>();
			img.sprite = Resources.Load<Sprite>("Texture/" +
				(UiStatus.history[i].isLongHit ? "data_img_0001_03" : "data_img_0001_04"));
			// The hit-type icon is shown only for entries whose zugara is above 0.
			obj1.SetActive((UiStatus.history[i].zugara > 0));
			
			// 終了後高確
			obj = "Image2";
			obj1 = parent.Find(obj).gameObject;
			obj1.SetActive(UiStatus.history[i].hiProb);

			// Zugara
			obj = "Image3";
			obj1 = parent.Find(obj).gameObject;
			img2 = obj1.GetComponent<RawImage>();
			// zugara 1 to 11 selects imgName entries 0 to 10; 0 hides the image.
			if(UiStatus.history[i].zugara>0){
				img2.texture =
					Resources.Load<Texture>("Texture/" + imgName[UiStatus.history[i].zugara-1]);
				obj1.SetActive(true);
			}else{
				obj1.SetActive(false);
			}
			
			// 回転数
			obj = "History" + (i+1) + "/Image/Text2";
			txt = GameObject.Find(obj).GetComponent<Text>();
			txt.text = "" + UiStatus.history[i].rot;
			
			// 大当り消化回転数
			obj = "History" + (i+1) + "/Image/Text3";
			txt = GameObject.Find(obj).GetComponent<Text>();
			txt.text = "" + UiStatus.history[i].continueHits;
		}
	}
}
