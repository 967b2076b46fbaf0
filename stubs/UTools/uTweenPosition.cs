// Stand-in for uTools' uTweenPosition (position tween): moves its transform's localPosition.
using UnityEngine;

namespace uTools
{
	public class uTweenPosition : uTween<Vector3>
	{
		protected override void OnUpdate(float factor)
		{
			transform.localPosition = from + (to - from) * factor;
		}
	}
}
