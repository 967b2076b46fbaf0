/*
 * Shows an integer with digit sprites: setting Number hides every image and lights one image per
 * digit, least significant first.
 */
using UnityEngine;
using UnityEngine.UI;

public class DigitalNumber : MonoBehaviour {

	[SerializeField]private Image[] numberImages;

	[SerializeField]private Sprite[] numberTextures = new Sprite[10];

	private int number;

	public int Number {
		get {
			return number;
		}
		set {
			this.number = value;
			this.SetImage ();
		}
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	private void SetImage() {
		Debug.Log ("Set Number : " + this.number);
		foreach (Image img in this.numberImages) {
			img.enabled = false;
		}

		int n = this.number;
		int imgindex = 0;
		// The do-while shows one digit even for 0; 305 sets images 0, 1 and 2 to sprites 5, 0 and
		// 3. The number must be non-negative with no more digits than images.
		do {
			int digit = n % 10;

			this.numberImages [imgindex].enabled = true;
			this.numberImages[imgindex].sprite = this.numberTextures [digit];
			n /= 10;

			imgindex++;
		} while(n > 0);
	}
}
