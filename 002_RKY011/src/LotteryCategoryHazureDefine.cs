using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Miss table: one sheet per LotteryStatus name, one row per reserve count; the weights columns are LotteryResultTourakuGroup values.
/// </summary>
public class LotteryCategoryHazureDefine : ScriptableObject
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
		public string key;
		public int[] weights;
	}
}
