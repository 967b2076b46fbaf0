/*
 * One axis grid line; SetString writes its label into the first child Text, looked up lazily so it
 * works before Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class GraphGridLine : MonoBehaviour {

	private Text _CountText;

	void Start() {
		this.Init();
	}

	private void Init() {
		if(_CountText == null){
			_CountText = GetComponentInChildren<Text>();
		}
	}

	void Update() {
	}

	public void SetString( string text ) {
		this.Init();

		this._CountText.text = text;
	}
}
