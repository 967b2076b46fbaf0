using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Spin pattern table: one sheet per LotteryStatus name; key is a LotteryResultTourakuGroup name, value a LotteryResultHendouGroup name.
/// </summary>
public class LotteryHendouPatternDefine : ScriptableObject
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
		public string value;
		public int weight;
	}
}
