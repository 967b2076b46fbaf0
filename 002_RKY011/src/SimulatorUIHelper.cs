/*
 * Holds Inspector-assigned references to the Simulator and its zoom, lend, power, stop and button
 * objects.
 */
using UnityEngine;

public class SimulatorUIHelper : SingletonMonoBehaviour<SimulatorUIHelper>
{
	// Inspecter 表示用
	public Simulator simulator;
	public GameObject zoomUI;
	public GameObject lendUI;
	public GameObject powerUI;
	public GameObject stopUI;
	public GameObject buttonUI;
}
