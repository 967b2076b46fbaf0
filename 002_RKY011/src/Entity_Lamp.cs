using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lamp layout sheet (Resources LEDLamp/Sheet1): lamp positions by object name, and the positions of its A and B overlays.
/// </summary>
public class Entity_Lamp : ScriptableObject
{
	public List<Param> param = new List<Param>();

	[Serializable]
	public class Param
	{
		public string objectName;
		public float x;
		public float y;
		public string A_addPng;
		public float AX;
		public float AY;
		public string B_addPng;
		public float BX;
		public float BY;
	}
}
