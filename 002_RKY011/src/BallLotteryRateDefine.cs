using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Ball path rate table: the first sheet, one row per launch power; weights per BallPathCategory.
/// </summary>
public class BallLotteryRateDefine : ScriptableObject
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
		public int power;
		public int weightAttacker;
		public int weightNormal;
		public int weightOut;
		public int weightStart;
		public int weightTurip;
	}
}
