// Stand-in for uTools' uTweener (tween component base): runs from 0 to 1 over duration after delay as frames pass, then raises onFinished.
using System;
using UnityEngine;
using UnityEngine.Events;

namespace uTools
{
	public abstract class uTweener : MonoBehaviour
	{
		public EaseType easeType;
		public LoopStyle loopStyle;
		public float delay;
		public float duration = 1f;
		public UnityEvent onFinished;

		private float elapsed;
		private bool playing;

		/// <summary>Rewinds to the start and stops; Play starts it again.</summary>
		public void Reset()
		{
			elapsed = 0f;
			playing = false;
		}

		public void Play(PlayDirection dir)
		{
			playing = true;
		}

		/// <summary>Sets the tweened value for an eased factor from 0 (from) to 1 (to).</summary>
		protected abstract void OnUpdate(float factor);

		void Update()
		{
			if (!playing)
			{
				return;
			}
			elapsed += Time.deltaTime;
			if (elapsed < delay)
			{
				return;
			}
			float factor = duration > 0f ? Math.Min((elapsed - delay) / duration, 1f) : 1f;
			OnUpdate(Ease(factor));
			if (factor >= 1f)
			{
				playing = false;
				if (onFinished != null)
				{
					onFinished.Invoke();
				}
			}
		}

		private float Ease(float t)
		{
			switch (easeType)
			{
				case EaseType.easeInOutQuart:
					return t < 0.5f ? 8f * t * t * t * t : 1f - 8f * (1f - t) * (1f - t) * (1f - t) * (1f - t);
				default:
					return t;
			}
		}
	}
}
