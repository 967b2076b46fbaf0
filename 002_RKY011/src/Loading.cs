using UnityEngine;

public class Loading : MonoBehaviour {

	[SerializeField]
	private DialogBase loading;
	private int counter;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		++counter;
		// Closes the loading dialog once, 120 frames after enable; counting per frame, the delay
		// depends on frame rate.
		if(counter==120){
			loading.Out(null);
		}
	}
	
	void OnEnable(){
		FileCtrl file = new FileCtrl();
		// The load runs synchronously when enabled, before the counter starts.
		file.loadData(UiStatus.playMode);
		counter = 0;
	}
	
}
