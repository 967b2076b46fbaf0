using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Ties a set of child RadioButtons to one setting. Init reads the current value from
/// PlayerSettingsManager and passes it, with the two colours, to each child. PressRadioButton marks
/// the pressed child on and every other child off.
/// </summary>
public class RadioButtonGroup : MonoBehaviour {

	[SerializeField]
	playDataType _SettingDataType;

	RadioButton[] _RadioButtons;
	[SerializeField]
	Color _PressedColor = new Color (0f,0f,0f,1f);

	[SerializeField]
	Color _ReleasedColor = new Color (0f,0f,0f,1f);


	void Start()
	{
		Init ();
	}

	/// <summary>
	/// Running Init on every enable makes the checked option follow changes made while the group
	/// was hidden.
	/// </summary>
	void OnEnable ()
    {
		Init ();
	}
		
	public void Init()
    {
		// The child list is gathered again on each Init, so PressRadioButton works on the buttons
		// found at the last enable.
		_RadioButtons = GetComponentsInChildren<RadioButton>();
		PlayerSettingsManager psm = FindObjectOfType<PlayerSettingsManager>();
		int savedValue = psm.GetValue (_SettingDataType);

		for (int i = 0; i < _RadioButtons.Length; i++) {
			_RadioButtons [i].Init (savedValue, _SettingDataType, _PressedColor, _ReleasedColor);
		}
	}

	void Update ()
    {
		
	}

	public void PressRadioButton(RadioButton radioButton)
    {
		int len = _RadioButtons.Length;
		for(int i = 0; i < len; i++) {
			// Children are compared by reference, so exactly one option ends up on and coloured as
			// pressed.
			if (_RadioButtons [i] == radioButton) {
				_RadioButtons [i].GetComponentInChildren<Toggle> ().isOn = true;
				_RadioButtons [i].GetComponentInChildren<Text> ().color = _PressedColor;
			} else {
				_RadioButtons [i].GetComponentInChildren<Toggle> ().isOn = false;
				_RadioButtons [i].GetComponentInChildren<Text> ().color = _ReleasedColor;
			}
		}
	}
}
