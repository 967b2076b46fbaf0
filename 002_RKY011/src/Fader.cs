/*
 * Fades an Image's alpha with a uTweenAlpha: To sets the start alpha, activates the object,
 * configures and restarts the tween and attaches one finish callback; In and Out are 0-to-1 and
 * 1-to-0 shortcuts.
 */
using UnityEngine;
using UnityEngine.UI;
using uTools;
using UnityEngine.Events;

public class Fader : MonoBehaviour {

	[SerializeField]private Image image;
	[SerializeField]private uTweenAlpha tweenAlpha;

	private UnityAction onFinished;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void In(float delay, float duration, UnityAction onFinished = null ) { 
		this.To (0.0f, 1.0f, delay, duration, onFinished);
	}

	public void Out(float delay, float duration, UnityAction onFinished = null ) {
		// The deactivate step runs after any caller callback, and a null callback becomes just
		// this step, so the object is hidden when the fade out finishes.
		onFinished += delegate() {
			this.gameObject.SetActive(false);
		};
		this.To (1.0f, 0.0f, delay, duration, onFinished);
	}

	public void To(float fromAlpha, float toAlpha, float delay, float duration, UnityAction onFinished = null ) {
		this.image.color = new Color (this.image.color.r, this.image.color.g, this.image.color.b, fromAlpha);
		this.gameObject.SetActive(true);

		tweenAlpha.Reset();

		tweenAlpha.from = fromAlpha;
		tweenAlpha.to = toAlpha;
		tweenAlpha.delay = delay;
		tweenAlpha.duration = duration;
		
		this.onFinished = onFinished;
		if (tweenAlpha.onFinished == null) {
			tweenAlpha.onFinished = new UnityEvent();
		}
		// Listeners from earlier fades are removed so only this call's callback runs.
		tweenAlpha.onFinished.RemoveAllListeners();

		if (onFinished != null) {
			tweenAlpha.onFinished.AddListener(onFinished);
		}

		tweenAlpha.Play (PlayDirection.Forward);
	}

}
