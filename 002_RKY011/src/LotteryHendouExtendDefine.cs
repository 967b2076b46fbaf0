using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Spin extension table: one sheet per LotteryStatus name; rows by spin command and jackpot kind, weights per extension DB01, DB02, ...
/// </summary>
public class LotteryHendouExtendDefine : ScriptableObject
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
		public bool isTokuteiAtari;
		public int[] weights;
	}
}
