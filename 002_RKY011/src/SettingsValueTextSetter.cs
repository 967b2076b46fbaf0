/*
 * Shows a setting's display text from PlayerSettingsManager.GetValueText on this object's Text
 * component. It refreshes each time the object is enabled, and UpdateText can be called again
 * after a setting changes.
 */
using UnityEngine;

public class SettingsValueTextSetter : MonoBehaviour {

	[SerializeField]
	playDataType _DataType;

	PlayerSettingsManager _PlayerSettingsManager;
	UnityEngine.UI.Text _Text;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnEnable()
	{
		// Both lookups happen once, on the first enable, and are kept for later enables.
		if (_PlayerSettingsManager == null) {
			_PlayerSettingsManager = FindObjectOfType<PlayerSettingsManager> ();
			_Text = GetComponent<UnityEngine.UI.Text> ();
		}
		UpdateText ();
	}

	public void UpdateText()
	{
		_Text.text = _PlayerSettingsManager.GetValueText (_DataType);
	}
}
