/*
 * Snaps the object to its from position and scale and, when alpha will animate, sets an attached
 * or newly added uTweenAlpha to fromAlpha before Begin.
 */
using UnityEngine;
using uTools;

public class ScreenTweenItemIn : ScreenTweenItemBase
{
	void Start()
	{
	}

	void Update()
	{
	}

	public void Init()
	{
		transform.localPosition = fromPosition;
		transform.localScale = fromScale;

		if (fromAlpha != toAlpha)
		{
			uTweenAlpha alpha = GetComponent<uTweenAlpha>();
			if (alpha == null)
			{
				alpha = gameObject.AddComponent<uTweenAlpha>();
			}
			else
			{
				alpha.Reset();
			}

			alpha.includeChilds = true;
			alpha.alpha = fromAlpha;
		}
	}
}
