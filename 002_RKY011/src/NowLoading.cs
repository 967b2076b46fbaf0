using UnityEngine;
using UnityEngine.UI;

public class NowLoading : ScreenBase {
	
	// Use this for initialization
	protected override void Start () {
		
	}
	public Text text;
	// Update is called once per frame
	protected override void Update () {
		// Progress is treated as 0 to 1, so 0.5 shows "50%".
		text.text = "" + (UiStatus.silumatorInitializeProgress * 100.0f) + "%";
	}
	
	void OnEnable(){
	}
}
