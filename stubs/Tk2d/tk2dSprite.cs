// Stand-in for 2D Toolkit's tk2dSprite (sprite component): holds the values the game sets; draws nothing.
using System.Collections.Generic;
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	/// <summary>Sprite ids by name, handed out in order of first use, as no sprite collection data is loaded.</summary>
	private static readonly Dictionary<string, int> spriteIds = new Dictionary<string, int>();

	public Color color = Color.white;
	public int SortingOrder;
	public int spriteId;

	public int GetSpriteIdByName(string name)
	{
		lock (spriteIds)
		{
			int id;
			if (!spriteIds.TryGetValue(name, out id))
			{
				id = spriteIds.Count;
				spriteIds.Add(name, id);
			}
			return id;
		}
	}

	public bool SetSprite(string spriteName)
	{
		spriteId = GetSpriteIdByName(spriteName);
		return true;
	}
}
