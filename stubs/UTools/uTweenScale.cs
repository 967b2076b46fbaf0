// Stand-in for uTools' uTweenScale (scale tween): scales its transform's localScale.
using UnityEngine;

namespace uTools
{
	public class uTweenScale : uTween<Vector3>
	{
		protected override void OnUpdate(float factor)
		{
			transform.localScale = from + (to - from) * factor;
		}
	}
}
