/*
 * Gets its required Canvas in Awake and turns on overrideSorting in Start.
 */
using UnityEngine;

[RequireComponent (typeof(Canvas))]
public class DisplayLayer : MonoBehaviour
{
	[System.NonSerialized]
	public Canvas canvas;

	private void Awake ()
	{
		canvas = GetComponent<Canvas> ();
	}

	private void Start(){
		canvas.overrideSorting = true;
	}
}
