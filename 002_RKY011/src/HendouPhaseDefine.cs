using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Spin phase table: one sheet per phase id; each row is a reel action (reel A, B, C or @).
/// </summary>
public class HendouPhaseDefine : ScriptableObject
{
	public List<Sheet> sheets = new List<Sheet>();

	[Serializable]
	public class Sheet
	{
		public string name;
		public List<Param> list = new List<Param>();
	}

	[Serializable]
	public class Param
	{
		public int start;
		public int duration;
		public string action;
		public string reel;
		public string speed;
	}
}
