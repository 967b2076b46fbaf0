using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Movie table: sheets by movie group, rows by key.
/// </summary>
public class MovieDefine : ScriptableObject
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
		public string filename;
		public string loopFilename;
		public int loopFrame;
	}
}
