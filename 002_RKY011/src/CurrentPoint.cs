/*
 * Moves the graph's current-point marker and shows its value in the first child Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class CurrentPoint : MonoBehaviour {

	private Text _Text;

	void Start() {
		this.Init();
	}

	private void Init() {
	}

	void Update() {
	}

	public void SetPosition( Vector2 pos ) {
		this.GetComponent<RectTransform>().anchoredPosition = pos;
		// Moving it to the last sibling draws it above the line images.
		this.GetComponent<RectTransform>().SetAsLastSibling();
	}

	public void SetValue( int value ) {
		this.Init();
		this.GetComponentInChildren<Text>().text = "" + value;
	}
}
