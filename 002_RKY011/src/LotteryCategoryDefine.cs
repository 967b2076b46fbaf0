using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lottery category table: one sheet per LotteryCategory name; rows with a key are drawn by weight.
/// </summary>
public class LotteryCategoryDefine : ScriptableObject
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
