/*
 * Screen that, on each enable, sets its background and character artwork from the shared
 * UiStatus.bgNo and resizes the character image to the texture's own size. Each object and
 * RawImage is null-checked, so a missing one is skipped.
 */
using UnityEngine;
using UnityEngine.UI;

public class Continue : ScreenBase{
	
	// Use this for initialization
	protected override void Start(){
		base.Start();
	}
	
	// Update is called once per frame
	protected override void Update(){
		base.Update();
	}
	
	void OnEnable(){
		setScreenDraw();
	}
	
	public void setScreenDraw(){
		GameObject image;
		RawImage rawimg;
		// Both tables are indexed by UiStatus.bgNo, so it must stay within 0 to 4, and the two
		// arrays must keep the same length and order.
		string[] str = new string[]{"common_bg_0001_01", "common_bg_0001_02", "common_bg_0001_03", "common_bg_0001_04", "common_bg_0001_05"};
		string[] str2 = new string[]{"title_chara_0001_01", "title_chara_0002_01", "title_chara_0003_01", "title_chara_0004_01", "title_chara_0005_01"};
		
		// 背景
		image = GameObject.Find("Continue/BG");
		if(image != null){
			rawimg = image.GetComponent<RawImage>();
			if(rawimg != null){
				rawimg.texture = 
					Resources.Load<Texture>("Texture/" + str[UiStatus.bgNo]);
			}
		}
		
		// イメージ画像
		image = GameObject.Find("Continue/bg_0002_01");
		if(image != null){
			rawimg = image.GetComponent<RawImage>();
			if(rawimg != null){
				rawimg.texture = 
					Resources.Load<Texture>("Texture/" + str2[UiStatus.bgNo]);
				// Sets the rect to the loaded texture's pixel size, so the artwork is shown at its
				// native dimensions.
				image.GetComponent<RectTransform>().sizeDelta = new Vector2(rawimg.texture.width, rawimg.texture.height);
			}
		}
	}
}
