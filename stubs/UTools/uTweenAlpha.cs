// Stand-in for uTools' uTweenAlpha (alpha tween): sets the alpha of the UI graphic on its object, and of those below it with includeChilds.
using UnityEngine;
using UnityEngine.UI;

namespace uTools
{
	public class uTweenAlpha : uTween<float>
	{
		public bool includeChilds;

		public float alpha
		{
			set
			{
				SetAlpha(transform, value);
			}
		}

		protected override void OnUpdate(float factor)
		{
			alpha = from + (to - from) * factor;
		}

		private void SetAlpha(Transform target, float value)
		{
			Graphic graphic = target.GetComponent<Graphic>();
			if (graphic != null)
			{
				Color c = graphic.color;
				graphic.color = new Color(c.r, c.g, c.b, value);
			}
			if (includeChilds)
			{
				foreach (Transform child in target)
				{
					SetAlpha(child, value);
				}
			}
		}
	}
}
