using UnityEngine;

public class ScreenTweenItemOut : ScreenTweenItemBase
{
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Takes the current pose as the start, so the out tween begins where the item is. Needs a
	/// CanvasGroup.
	/// </summary>
	public void Init()
	{
		fromPosition = transform.localPosition;
		fromScale = transform.localScale;
		fromAlpha = GetComponent<CanvasGroup>().alpha;
	}
}
