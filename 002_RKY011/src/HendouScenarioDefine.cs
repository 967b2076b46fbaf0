using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Spin scenario table: the first sheet, rows by spin command; phases are phase ids in order.
/// </summary>
public class HendouScenarioDefine : ScriptableObject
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
		public string scenario;
		public string[] phases;
	}
}
