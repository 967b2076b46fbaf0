using UnityEngine;

/// <summary>
/// One reel: a row of symbols (上, 下 or 中, by id) that runs its part of the scenario built by
/// HendouManager.GenerateHendouScenario and comes to rest on stopPosition.
/// </summary>
public class ReelBase : MonoBehaviour
{
	public enum eSTATUS
	{
		WAIT,
		START,
		OPAQUE,
		TRANSPARENT,
		STOP,
		RESULT,
		N_REACH,
		S_REACH,
		NR_SLIP,
		SR_SLIP,
		FAKE_STOP,
		NIDANKAI,
	}

	/// <summary>
	/// A scenario is a flat list of five ints per action: status, durationA, durationB, durationC,
	/// speed. Reel id 0, 1, 2 reads duration A, B, C; -1 means it takes no part in that action.
	/// </summary>
	const int ACTION_SIZE = 5;
	const int ACTION_SPEED = 4;
	const float SHRINK_SCALE = 0.5f;

	/// <summary>0 = 上, 1 = 下, 2 = 中 (the index into ReelController.reels).</summary>
	public int id;
	public ZugaraBase[] symbols;
	/// <summary>
	/// Position the reel comes to rest on: the left column shows symbols[stopPosition + 4]. It is kept
	/// within the reel's length, as ReelController moves it by plain sums (top 14 - 15 = -1 is 17) and
	/// compares it with wrapped values.
	/// </summary>
	public int stopPosition
	{
		get { return stop; }
		set { stop = ((value % Length) + Length) % Length; }
	}
	public int finalStopPosition;
	public eSTATUS reelStatus = eSTATUS.WAIT;

	int stop;
	float alpha = 1f;
	int[] scenario = new int[0];
	int actionIndex = -1;
	int actionFrame;
	int actionDuration = -1;
	float position;
	bool isTopStopReported;
	float[] baseX;
	float symbolSpace;

	int Length
	{
		get { return id == (int)ReelRow.中 ? ReelController.MAX_ZUGARA_CENTER : ReelController.MAX_ZUGARA; }
	}

	/// <summary>
	/// Opacity of every symbol of this reel.
	/// </summary>
	public float reelAlpha
	{
		get { return alpha; }
		set
		{
			alpha = value;
			foreach (ZugaraBase s in symbols)
			{
				s.alpha = value;
			}
		}
	}

	/// <summary>
	/// Starts the spin: the reel runs the actions of the scenario that name it, one after another,
	/// and ends resting on stopPosition.
	/// </summary>
	public void Spin(int[] scenario, int stopPosition)
	{
		this.scenario = scenario ?? new int[0];
		this.stopPosition = stopPosition;
		actionIndex = -1;
		isTopStopReported = false;
		NextAction();
	}

	/// <summary>
	/// Shows the reel at the given position at once; the stop position is not changed.
	/// </summary>
	public void ForceSetCurrentPosition(int position)
	{
		SetPosition(position);
	}

	public void ChangeStatus(ZugaraBase.eSTATUS status)
	{
		foreach (ZugaraBase s in symbols)
		{
			s.ChangeStatus(status);
		}
	}

	public void ZugaraShrink()
	{
		foreach (ZugaraBase s in symbols)
		{
			s.transform.localScale = new Vector3(SHRINK_SCALE, SHRINK_SCALE, 1f);
		}
	}

	public void ResetZugaraShrink()
	{
		foreach (ZugaraBase s in symbols)
		{
			s.transform.localScale = Vector3.one;
		}
	}

	void Update()
	{
		if (Util.IsPaused() || actionDuration < 0)
		{
			return;
		}
		if (IsMoving(reelStatus))
		{
			SetPosition(position + scenario[actionIndex * ACTION_SIZE + ACTION_SPEED] / symbolSpace);
		}
		actionFrame++;
		while (actionDuration >= 0 && actionFrame >= actionDuration)
		{
			NextAction();
		}
	}

	/// <summary>
	/// Moves to the next action that names this reel; when none is left the reel rests on its stop
	/// position.
	/// </summary>
	void NextAction()
	{
		int count = scenario.Length / ACTION_SIZE;
		for (int i = actionIndex + 1; i < count; i++)
		{
			int duration = scenario[i * ACTION_SIZE + 1 + id];
			if (duration != -1)
			{
				actionIndex = i;
				actionFrame = 0;
				actionDuration = duration;
				ChangeReelStatus((eSTATUS)scenario[i * ACTION_SIZE]);
				return;
			}
		}
		actionIndex = count;
		actionDuration = -1;
		if (IsMoving(reelStatus) || reelStatus == eSTATUS.WAIT)
		{
			ChangeReelStatus(eSTATUS.STOP);
		}
	}

	void ChangeReelStatus(eSTATUS status)
	{
		reelStatus = status;
		switch (status)
		{
			case eSTATUS.STOP:
				SetPosition(stopPosition);
				SingletonMonoBehaviour<EventHook>.instance.onStopReel();
				if (id == (int)ReelRow.上 && !isTopStopReported)
				{
					isTopStopReported = true;
					SingletonMonoBehaviour<EventHook>.instance.onStopTopReel(SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult);
					SingletonMonoBehaviour<EventHook>.instance.onAfterStopTopReel();
				}
				break;
			case eSTATUS.RESULT:
			case eSTATUS.FAKE_STOP:
				SetPosition(stopPosition);
				break;
			case eSTATUS.NIDANKAI:
				SingletonMonoBehaviour<EventHook>.instance.onNidankaiStart();
				break;
		}
	}

	static bool IsMoving(eSTATUS status)
	{
		switch (status)
		{
			case eSTATUS.WAIT:
			case eSTATUS.STOP:
			case eSTATUS.RESULT:
			case eSTATUS.FAKE_STOP:
				return false;
			default:
				return true;
		}
	}

	/// <summary>
	/// Lays the symbols out so that position p is shown: each symbol moves p spaces left of where
	/// ReelController.GenerateReel placed it. The position wraps at the reel's length, since each map
	/// repeats its first symbols at the end.
	/// </summary>
	void SetPosition(float p)
	{
		if (baseX == null)
		{
			baseX = new float[symbols.Length];
			for (int j = 0; j < symbols.Length; j++)
			{
				baseX[j] = symbols[j].transform.localPosition.x;
			}
			symbolSpace = baseX[1] - baseX[0];
		}
		position = ((p % Length) + Length) % Length;
		for (int j = 0; j < symbols.Length; j++)
		{
			Vector3 lp = symbols[j].transform.localPosition;
			symbols[j].transform.localPosition = new Vector3(baseX[j] - symbolSpace * position, lp.y, lp.z);
		}
	}
}
