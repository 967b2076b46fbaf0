/*
 * Shows content by activating this object, with an optional frame-counted auto-stop and an
 * optional clear whenever onStartHendou fires. Prepare activates the object at z 200 and moves it
 * to pos five frames later. Play prepares it first if needed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LayerContents : MonoBehaviour
{
	[Serializable]
	public class SoundSetting
	{
		public SoundId soundId;
		public int delay;
	}
    
	[Header ("自動消去までのフレーム数。0以下なら自動消去しない。")]
	public int displayDuration;

	[Header ("変動開始時に表示をクリアする？")]
	public bool isClearOnHendou;

	DisplayLayer displayLayer;

	[SerializeField]
	Vector3 pos;

	void Awake ()
	{
		EventHook.instance.onStartHendou += (s) => {
			if (isClearOnHendou) {
				Stop ();
			}
		};
	}
    
	public void Stop ()
	{
		// Does nothing when already inactive. Otherwise it deactivates this object and stops every
		// MovieController under it.
		if (isActiveAndEnabled) {
			transform.gameObject.SetActive (false);

			foreach (var obj in Util.GetAllChildren(gameObject, false)){
				MovieController mc = obj.GetComponent<MovieController> ();
				if (mc != null) {
					mc.Stop ();
				}
			}
		}
	}
        
	private struct PauseMovie
	{
		public MovieController movie;
		public string fileName;
	}

	void Start ()
	{
		// Characters 14 to 16 of the object name must parse as a number; "050" there gives pos.z
		// -50, and a shorter name throws.
		float f = float.Parse (name.Substring (14, 3));
		pos.z = -f;

	}

	public void Prepare ()
	{
		transform.localPosition = new Vector3 (pos.x, pos.y, 200);
		transform.gameObject.SetActive (true);

		StartCoroutine ("cor");
	}

	IEnumerator cor ()
	{
		yield return Util.WaitForFrames (5);
		transform.localPosition = pos;
	}


	public void Play ()
	{
		if (!transform.gameObject.activeSelf) {
			DebugManager.Log ("準備状態でないLayerContentsを再生。 name:" + name, DebugLogLevel.WARN);
			Prepare ();
		}
            
		if (displayDuration > 0) {
			// StopAllCoroutines also cancels the delayed move started by Prepare, so cor is
			// started again.
			StopAllCoroutines ();
			StartCoroutine (AutoDisable ());
			StartCoroutine ("cor");
		}
	}
    
	IEnumerator AutoDisable ()
	{
		yield return StartCoroutine (Util.WaitForFrames (displayDuration));
		Stop ();
	}
}
