using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Command filter table: a command starting with one of a row's commands is replaced by convertTo.
/// </summary>
public class DirectionActivityeDefine : ScriptableObject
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
		public bool filtering;
		public bool isDoubleOnly;
		public bool writeLog;
		public string[] commands;
		public string filterName;
		public string convertTo;
	}
}
