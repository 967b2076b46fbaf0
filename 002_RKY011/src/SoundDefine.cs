using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sound table: the first sheet, one row per SoundId name; channel is a SoundChannelId name, cueId -1 is no cue.
/// </summary>
public class SoundDefine : ScriptableObject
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
		public string id;
		public string channel;
		public int cueId;
		public string filename;
	}
}
