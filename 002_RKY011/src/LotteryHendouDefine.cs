using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Spin table: one sheet per LotteryStatus name; key is the spin command, value its description, weights per LotteryResultHendouGroup.
/// </summary>
public class LotteryHendouDefine : ScriptableObject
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
		public int[] weights;
	}
}
