/*
 * Base component that runs position, scale and alpha tweens on its own GameObject, all sharing one
 * ease, loop style, delay and duration. Begin starts only the tweens whose from and to values
 * differ. For each, it reuses an attached uTools tween after calling Reset, or adds a new one.
 * onFinished goes to the first stored tween field in the order position, scale, alpha, so it is
 * not attached to several tweens at once. When no pair differs, nothing plays and onFinished is
 * not set on any tween. Subclasses set up the from values or the starting pose before Begin.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using uTools;



public abstract class ScreenTweenItemBase : MonoBehaviour
{
	public uTools.EaseType easeType = uTools.EaseType.easeInOutQuart;
	public LoopStyle loopStyle;
	public float duration = 0.5f;
	public float delay;
	public UnityEvent onFinished;

	public Vector3 fromPosition;
	public Vector3 toPosition;

	uTweenPosition tweenPosition;

	public Vector3 fromScale = Vector3.one;
	public Vector3 toScale = Vector3.one;

	uTweenScale tweenScale;

	public float fromAlpha = 1;
	public float toAlpha = 1;

	uTweenAlpha tweenAlpha;

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}

	public void Init()
	{
	}

	public void Begin()
	{
		// Unity's Vector3 inequality is approximate, so nearly equal from and to values skip the
		// position tween entirely.
		if (fromPosition != toPosition)
		{
			tweenPosition = gameObject.GetComponent<uTweenPosition>();
			if (tweenPosition == null)
			{
				tweenPosition = gameObject.AddComponent<uTweenPosition>();
			}
			else
			{
				tweenPosition.Reset();
			}

			tweenPosition.easeType = easeType;
			tweenPosition.loopStyle = loopStyle;
			tweenPosition.delay = delay;
			tweenPosition.duration = duration;
			tweenPosition.from = fromPosition;
			tweenPosition.to = toPosition;
			tweenPosition.onFinished = onFinished;
			tweenPosition.Play(PlayDirection.Forward);
		}

		if (fromScale != toScale)
		{
			tweenScale = gameObject.GetComponent<uTweenScale>();
			if (tweenScale == null)
			{
				tweenScale = gameObject.AddComponent<uTweenScale>();
			}
			else
			{
				tweenScale.Reset();
			}

			tweenScale.easeType = easeType;
			tweenScale.loopStyle = loopStyle;
			tweenScale.delay = delay;
			tweenScale.duration = duration;
			tweenScale.from = fromScale;
			tweenScale.to = toScale;

			// This tests the field rather than whether a position tween started in this call, so a
			// position tween stored by an earlier Begin also keeps the callback off the scale
			// tween.
			if (tweenPosition == null)
			{
				tweenScale.onFinished = onFinished;
			}

			tweenScale.Play(PlayDirection.Forward);
		}

		if (fromAlpha != toAlpha)
		{
			tweenAlpha = gameObject.GetComponent<uTweenAlpha>();
			if (tweenAlpha == null)
			{
				tweenAlpha = gameObject.AddComponent<uTweenAlpha>();
			}
			else
			{
				tweenAlpha.Reset();
			}

			tweenAlpha.easeType = easeType;
			tweenAlpha.loopStyle = loopStyle;
			tweenAlpha.delay = delay;
			tweenAlpha.duration = duration;
			tweenAlpha.from = fromAlpha;
			tweenAlpha.to = toAlpha;
			tweenAlpha.includeChilds = true;

			if (tweenPosition == null && tweenScale == null)
			{
				tweenAlpha.onFinished = onFinished;
			}

			tweenAlpha.Play(PlayDirection.Forward);
		}
	}

	public void Skip()
	{
		// Skip only affects tweens that Begin has already stored; before the first Begin all three
		// fields are null and nothing changes.
		if (tweenPosition != null)
		{
			tweenPosition.duration = 0;
		}

		if (tweenScale != null)
		{
			tweenScale.duration = 0;
		}

		if (tweenAlpha != null)
		{
			tweenAlpha.duration = 0;
		}
	}
}
