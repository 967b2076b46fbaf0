/*
 * A ScreenBase dialog that pairs its transitions with a Fader: In shows it and fades in over 0.3
 * seconds, Out fades it after 0.2 seconds over 0.1 and hides it. Escape when not busy, or OnClose,
 * closes with the callback stored by Init.
 */
using UnityEngine;
using UnityEngine.Events;

public class DialogBase : ScreenBase  {

	[SerializeField]private Fader dialogFader;

	private UnityAction onClosed;

	protected override void Start () {
		base.Start();
	}

	protected override void Update () {
		if (Input.GetKeyDown(KeyCode.Escape) && !busy) {
			this.Out(onClosed);
		}
	}

	public void Init(UnityAction onClosed ){
		this.onClosed = onClosed;
		base.Init ();
	}

	public override void In(UnityAction onFinished = null) {
		this.dialogFader.gameObject.SetActive(true);
		this.dialogFader.In(0.0f, 0.3f);

		base.In(onFinished);
    }

	public override void Out(UnityAction onFinished = null) {
		this.dialogFader.Out(0.2f, 0.1f, delegate () {
			this.dialogFader.gameObject.SetActive(false);
		});

		base.Out(onFinished);
	}

	public void OnClose(){
		Out (onClosed);
	}

}
