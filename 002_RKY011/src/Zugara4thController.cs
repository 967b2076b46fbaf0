/*
 * Blinks one of two animators when a fourth-reel lottery event fires: each event sets the isBlink
 * trigger on its animator, waits the given number of frames, then resets the trigger.
 */
using UnityEngine;
using System.Collections;

public class Zugara4thController : MonoBehaviour 
{
	public Animator anim1;
	public Animator anim2;

	// Use this for initialization
	void Start () 
	{
		SingletonMonoBehaviour<EventHook>.instance.on4th1Lottery += (int duration) =>
		{
			StartCoroutine(LotteryZugara(anim1, duration));
		};
		SingletonMonoBehaviour<EventHook>.instance.on4th2Lottery += (int duration) =>
		{
			StartCoroutine(LotteryZugara(anim2, duration));
		};
	}

	IEnumerator LotteryZugara(Animator targetZugaraAnim, int duration)
	{
		targetZugaraAnim.SetTrigger("isBlink");
		yield return StartCoroutine (Util.WaitForFrames (duration));
		// Clears the trigger if the animator has not consumed it yet.
		targetZugaraAnim.ResetTrigger("isBlink");
	}
}
