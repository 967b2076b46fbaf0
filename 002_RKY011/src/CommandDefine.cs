using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Command table: rows by command; action is 変動 or 変動延長 where the command does one of those.
/// </summary>
public class CommandDefine : ScriptableObject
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
		public string command;
		public string action;
	}
}
