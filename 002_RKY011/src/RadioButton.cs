using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One option in a settings radio group, holding the value it stands for in _Value. The owning
/// RadioButtonGroup calls Init with the saved value and the setting type. Pressing the button plays
/// a sound, writes _Value through PlayerSettingsManager, then has the group redraw every option so
/// that only this one is on.
/// </summary>
public class RadioButton : MonoBehaviour
{
	private RadioButtonGroup _RadioButtonGroup;
	private PlayerSettingsManager _PlayerSettings;
	private playDataType _SettingType;

	[SerializeField]
	int _Value;

	// Use this for initialization
	void Start ()
	{
		// PressButton needs both references: the group is found among the parents and the settings
		// manager anywhere in the scene.
		_RadioButtonGroup = GetComponentInParent<RadioButtonGroup> ();
		_PlayerSettings = FindObjectOfType<PlayerSettingsManager>();
	}

	public void Init(int savedValue, playDataType settingType, Color pressed, Color released)
	{
		Toggle toggle = GetComponentInChildren<Toggle> ();
		// The option is checked when its value equals the saved one, for example a value of 500
		// against a saved lendCount of 500.
		toggle.isOn = (_Value == savedValue);

		if (toggle.isOn) {
			GetComponentInChildren<Text> ().color = pressed;
		} else {
			GetComponentInChildren<Text> ().color = released;
		}
		// The setting type comes from the group rather than from this object, so PressButton only
		// works after Init has run.
		_SettingType = settingType;
	}

	// Update is called once per frame
	void Update ()
	{
	
	}

	public void PressButton() {
		GameObject.Find("_MainCanvas").GetComponent<ScreenManager>().PlaySE(0);
		// Only the five numeric settings are written. The boolean types fall through without any
		// change to the setting or the group.
		switch (_SettingType) {
		case playDataType.exchangeRate:
			{
				ChangeExchangeRate (_Value);
			}
			break;

		case playDataType.normalOdds:
			{
				ChangeNormalOdds (_Value);
			}
			break;

		case playDataType.hiprobOdds:
			{
				ChangeHiprobOdds (_Value);
			}
			break;

		case playDataType.hispeedMode:
			break;

		case playDataType.reserveStop:
			{
				ChangeReserveStop (_Value);
			}
			break;

		case playDataType.reachStop:
			break;

		case playDataType.jackpotSkip:
			break;

		case playDataType.lendCount:
			{
				ChangeLendCount (_Value);
			}
			break;

		case playDataType.autoLend:
			break;

		case playDataType.autoZoom:
			break;

		case playDataType.backLight:
			break;

		case playDataType.se:
			break;

		default:
			break;
		}
	}

	/// <summary>
	/// The setting is stored first and the group redrawn afterwards, so the shown state follows the
	/// stored value.
	/// </summary>
	private void ChangeExchangeRate(int rate)
	{
		_PlayerSettings.ChangeExchangeRate (rate);
		_RadioButtonGroup.PressRadioButton (this);
	}

	private void ChangeNormalOdds(int odds)
	{
		_PlayerSettings.ChangeNormalOdds (odds);
		_RadioButtonGroup.PressRadioButton (this);
	}

	private void ChangeHiprobOdds(int odds)
	{
		_PlayerSettings.ChangeHiprobOdds (odds);
		_RadioButtonGroup.PressRadioButton (this);
	}

	private void ChangeReserveStop(int stopSize)
	{
		_PlayerSettings.ChangeReserveStop (stopSize);
		_RadioButtonGroup.PressRadioButton (this);
	}

	private void ChangeLendCount(int value)
	{
		_PlayerSettings.ChangeLendCount (value);
		_RadioButtonGroup.PressRadioButton (this);
	}
}
