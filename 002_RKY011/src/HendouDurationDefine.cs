/*
 * A Unity-serializable asset holding named sheets. Each sheet is a list of rows that pair a
 * command string with an int duration.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Spin duration table: frames by command.
/// </summary>
public class HendouDurationDefine : ScriptableObject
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
		public int duration;
	}
}
