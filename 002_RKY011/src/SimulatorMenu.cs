/*
 * Holds a serialized save-button reference and exposes, through the static instance field, the
 * SimulatorMenu whose Start ran last.
 */
using UnityEngine;
using UnityEngine.UI;

public class SimulatorMenu : MonoBehaviour
{
	public static SimulatorMenu instance;

	[SerializeField] GameObject SaveButton;

	void Start()
	{
		instance = this;

		PlayerSettingsManager player = FindObjectOfType<PlayerSettingsManager>();
	}

	// Update is called once per frame
	void Update ()
	{
		
    }
	
}
