using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Dummy sub lottery table: from the 抽選開始 sheet on, a row is drawn and its childSheet names the next sheet.
/// </summary>
public class LotteryDefine : ScriptableObject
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
		public string[] flags;
		public string childSheet;
		public string[] commands;
	}
}
