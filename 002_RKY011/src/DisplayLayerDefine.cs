using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Display layer table: rows by layer name.
/// </summary>
public class DisplayLayerDefine : ScriptableObject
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
		public string name;
	}
}
