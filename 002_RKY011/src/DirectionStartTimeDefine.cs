using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Direction start time table: frames by command, one column per HendouBaseTime.
/// </summary>
public class DirectionStartTimeDefine : ScriptableObject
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
		public int s12;
		public int s5;
		public int s3;
	}
}
