/*
 * Shows and hides a screen by running the tween items found among its children. A busy flag lets
 * Escape fire OnBack only when no transition is running and no dialog is open. Init must run
 * first, because it collects the tween arrays. In waits for the in-tween with the largest delay
 * plus duration and then clears busy. Out waits for the longest out-tween and then deactivates the
 * object.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.UI;

public class ScreenBase : MonoBehaviour
{
	private ScreenTweenItemIn[] tweenInItems;
	private ScreenTweenItemOut[]tweenOutItems;
	public UnityEvent OnBack;
	private UnityAction OnFinishedIn;
	private UnityAction OnFinishedOut;
	/// <summary>
	/// Set by In and Out. Only the end of an In run or a new Init clears it. Out leaves it true and
	/// deactivates the object instead.
	/// </summary>
	public bool busy;
	protected ScreenManager scr;
	
	protected virtual void Start()
	{
		scr = GameObject.Find("_MainCanvas").GetComponent<ScreenManager>();
	}
	
	protected virtual void Update()
	{
		if (IsBackKeyAccepted() && OnBack != null)
		{
			OnBack.Invoke();
		}
	}
	
	public virtual void Init()
	{
		busy = false;
		gameObject.SetActive(true);
		
		tweenInItems = GetComponentsInChildren<ScreenTweenItemIn>();
		tweenOutItems = GetComponentsInChildren<ScreenTweenItemOut>();
		if (tweenInItems != null && tweenInItems.Length > 0)
		{
			// Only in-items get Init here. Out-items are started without it.
			foreach (var item in tweenInItems) item.Init();
		}
	}
	
	protected bool IsBackKeyAccepted()
	{
		return Input.GetKeyDown(KeyCode.Escape) && busy == false && !scr.IsAnyDialogActive();
	}
	
	public virtual void In(UnityAction onFinished = null)
	{
		busy = true;
		ClearOnFinishedEvent(tweenInItems);
		OnFinishedIn = onFinished;
		
		if (tweenInItems != null && tweenInItems.Length > 0)
		{
			int index = 0;
			float totalTime = 0;
			// Finds the item that ends last. For example, (delay 0, dur 0.5), (0.2, 0.4) and (0.3,
			// 0.1) end at 0.5, 0.6 and 0.4, so index is 1. Because the test is strict, a tie keeps
			// the earlier index, and index stays 0 if every time is 0.
			foreach (var a in tweenInItems.Select((value, i) => new {value, index = i}))
			{
				float time = a.value.delay + a.value.duration;
				if (time > totalTime)
				{
					index = a.index;
					totalTime = time;
				}
			}
			
			// The callbacks go only on the longest item, so they fire once, when the whole
			// transition is done.
			if (OnFinishedIn != null) tweenInItems[index].onFinished.AddListener(OnFinishedIn);
			tweenInItems[index].onFinished.AddListener(OFinishedTweenIn);
			
			foreach (var item in tweenInItems) item.Begin();
		}
		else
		{
			// With no tween items the caller's callback runs first, then busy is cleared, as in the tween path.
			if (OnFinishedIn != null) OnFinishedIn();
			OFinishedTweenIn();
		}
	}
	
	public virtual void Out(UnityAction onFinished = null)
	{
		busy = true;
		ClearOnFinishedEvent(tweenOutItems);
		OnFinishedOut = onFinished;
		
		if (tweenOutItems != null && tweenOutItems.Length > 0)
		{
			int index = 0;
			float totalTime = 0;
			foreach (var a in tweenOutItems.Select((value, i) => new {value, index = i}))
			{
				float time = a.value.delay + a.value.duration;
				if (time > totalTime)
				{
					index = a.index;
					totalTime = time;
				}
			}
			
			// Uses the same longest-item rule as In, but its end handler deactivates the screen.
			if (OnFinishedOut != null) tweenOutItems[index].onFinished.AddListener(OnFinishedOut);
			tweenOutItems[index].onFinished.AddListener(OnFinishedTweenOut);
			
			foreach (var item in tweenOutItems) item.Begin();
		}
		else
		{
			if (OnFinishedOut != null) OnFinishedOut();
			OnFinishedTweenOut();
		}
	}
	
	private void OFinishedTweenIn()
	{
		busy = false;
	}
	
	private void OnFinishedTweenOut()
	{
		gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Tween items keep their listeners between runs. Without this, each call would add another
	/// copy and callbacks from earlier calls would fire again.
	/// </summary>
	private void ClearOnFinishedEvent(ScreenTweenItemBase[] items)
	{
		if (items != null)
		{
			foreach (var item in items) item.onFinished.RemoveAllListeners();
		}
	}

	public virtual void SetInteractive(string name, bool b){
		// Searches only direct children and stops at the first name match.
		foreach (Transform trans in gameObject.transform) {

			Debug.LogWarning("testPrint_objname:" + trans.name);
			if (trans.name == name) {
				Debug.LogWarning("testPrint_Hit:" + name);
				Button button = trans.GetComponent<Button>();
				button.interactable = b;
				break;
			}
		}
	}
}
