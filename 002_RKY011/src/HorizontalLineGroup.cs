/*
 * Builds and labels the graph's y axis and gives BendGraph the y scale. In GraphDataMode.持ち玉 mode
 * the axis runs from 0 to the first _MaxCountList entry covering the maximum; in GraphDataMode.収支
 * mode an entry becomes the step between grid lines and zero sits one, two or three steps up, by
 * the balance state from UpdateOriginPoint. UpdateCountText picks the index,
 * UpdateCountTextByIndex can raise it to match the x axis, and the getters turn it into range,
 * origin and rate.
 */
using UnityEngine;
using UnityEngine.UI;

public class HorizontalLineGroup : MonoBehaviour {
	[SerializeField] private GraphGridLine _VerticalGridLinePrefab;
	[SerializeField] private float _GridInterval;
	[SerializeField] private float _LineWidth = 2f;
	[SerializeField] private GraphDataMode _GraphMode;
	[SerializeField] private int[] _MaxCountList;
	private int _MaxCountInterval;
	/// <summary>
	/// Even, Plus or Minus from UpdateOriginPoint; it fixes how many steps lie below and above
	/// zero.
	/// </summary>
	private BalanceState _BalanceState;

	private int _MaxCount;
	private int _MaxCountIndex;
	private int _OriginPointIndex;
	private GraphGridLine[] _GraphLines;

	private RectTransform _RectTransform;
	private int _LineSize;
	private bool _IsSetCountTextFirst;

	void Start() {
		this.Init();
	}

	private void Init() {
		if (_GraphLines == null) {
			// Five lines are spaced _GridInterval apart upward; _LineSize counts the gaps between
			// all GraphGridLine children, four when no other child exists.
			for (int i = 0; i < 5; i++) {
				RectTransform trans = Instantiate (_VerticalGridLinePrefab).GetComponent<RectTransform> ();
				trans.SetParent (this.transform);
				trans.localScale = new Vector3 (1, 1, 1);
				trans.anchoredPosition = new Vector2 (0, _GridInterval * i);
				trans.sizeDelta = new Vector2 (0, _LineWidth);
			}
			_GraphLines = GetComponentsInChildren<GraphGridLine> ();
			_LineSize = _GraphLines.Length - 1;
		}
	}

	/// <summary>
	/// この瞬間の持ち球数のグラフに設定する
	/// </summary>
	public void SetGraphMode_HaveBall() {
		this._GraphMode = GraphDataMode.持ち玉;
		// VerticalLineGroup.Init reads this value to choose its x count list.
		UiStatus.haveBallsOrBalance = (int)GraphDataMode.持ち玉; 
	}

	/// <summary>
	/// この瞬間の収支のグラフに設定する
	/// </summary>
	public void SetGraphMode_Balance() {
		this._GraphMode = GraphDataMode.収支;
		UiStatus.haveBallsOrBalance = (int)GraphDataMode.収支;
	}

	public void SetMaxCountList(int[] maxCountList) {
		this._MaxCountList = maxCountList;
	}

	void Update() {
		// Labels the axis once on the first frame with an empty range.
		if(!_IsSetCountTextFirst) {
			this.UpdateCountText ( 0, 0 );
			_IsSetCountTextFirst = true;
		}
	}

	/// <summary>
	/// グローバルに原点の高さを合わせてしまわないとやってられない！！
	/// </summary>
	public void UpdateOriginPoint( GraphPointStruct[] points ) {
		float pointMaxY = 0;
		float pointMinY = 0;

		// Sums positive y values and the sizes of negative ones; a side with at least two thirds
		// of the total sets Plus or Minus, e.g. 30, 10 and -10 give 40 against 10, share 0.8, so
		// Plus.
		for (int i = 0; i < points.Length; i++) {
			if (points[i].position.y > 0) {
				pointMaxY += points [i].position.y;
			} else if (points[i].position.y < 0) {
				pointMinY -= points [i].position.y;
			}
		}

		// あそぶ数が無ければ均衡
		if (pointMaxY + pointMinY == 0) {
			_BalanceState = BalanceState.Even;
		}

		// With no non-zero values both rates are 0/0, which is NaN, no comparison below holds, and
		// the state stays Even.
		float plusRate = pointMaxY / (pointMaxY + pointMinY);
		float minusRate = pointMinY / (pointMaxY + pointMinY);
		
		// 2 / 3未満
		if ( plusRate < 2.0 / 3.0 && minusRate < 2.0f / 3.0f) {
			_BalanceState = BalanceState.Even;
		}
		// 2 / 3以上
		else if ( plusRate >= 2.0f / 3.0f) {
			_BalanceState = BalanceState.Plus;
		}
		// 2 / 3以上
		else if ( minusRate >= 2.0f / 3.0f) {
			_BalanceState = BalanceState.Minus;
		}
	}

	private int CheckMaxCountIndex(int maxCount, int minCount) {
		// 持ち球表示
		if (_GraphMode == GraphDataMode.持ち玉) {
			// Uses the first entry not below maxCount, else the last, e.g. list 100, 500, 1000 and
			// maxCount 600 give index 2.
			this._MaxCountIndex = this._MaxCountList.Length - 1;
		
			for (int i = 0; i < _MaxCountList.Length; i++) {
				if (maxCount <= _MaxCountList [i]) {
					this._MaxCountIndex = i;
					break;
				}
			}
	
			this._MaxCount = this._MaxCountList[ _MaxCountIndex ];
		}
		// 収支表示
		else {
			// 表示する限界値が前のMAXからインデックスが進んでいなかったら
			// マイナスとプラスの比較をしてしまう
			if (this._MaxCountIndex < ( this._MaxCountList.Length - 1 )) {
				// Once the index has reached the last entry it is kept; otherwise the search
				// restarts from 0.
				this._MaxCountIndex = 0;
				this._MaxCountInterval = this._MaxCountList [this._MaxCountIndex];
			
				// プラスとマイナスの比較
				for (int i = 0; i < this._MaxCountList.Length; i ++) {
					// Steps up while the data leaves the range the current interval and balance
					// state allow, e.g. list 1000, 2000 in Even state with maximum 2500 exceeds
					// 2000 and moves to index 1, range -4000 to 4000.
					if ( minCount < this.GetMinCount() || this.GetMaxCount() < maxCount ) {
						this._MaxCountIndex ++;
						this._MaxCountInterval = this._MaxCountList [this._MaxCountIndex];
						if (this._MaxCountIndex >= (this._MaxCountList.Length - 1)) {
							break;
						}
					}
				}
			}
		}
		return this._MaxCountIndex;
	}

	/// <summary>
	/// グラフの最大値の近似値を更新する
	/// </summary>
	/// <returns>更新したインデックスを返す</returns>
	public int UpdateCountText(int maxCount, int minCount) {
		

		this._MaxCountIndex = this.CheckMaxCountIndex(maxCount, minCount);
		
		this._MaxCountInterval = this._MaxCountList [this._MaxCountIndex];
		this._MaxCount = this._MaxCountList[ this._MaxCountIndex ];

		this.UpdateMaxCountText();
			
		return this._MaxCountIndex;
	}

	/// <summary>
	/// グラフの最大値の近似値を更新
	/// </summary>
	/// <param name="maxCountIndex">更新するインデックス</param>
	public void UpdateCountTextByIndex(int maxCountIndex) {
		// The index only grows here; a smaller or equal index is ignored.
		if (this._MaxCountIndex >= maxCountIndex) {
			return;
		}
		this._MaxCountIndex = maxCountIndex;

		this._MaxCountInterval = this._MaxCountList [this._MaxCountIndex];
		this._MaxCount = this._MaxCountList[ this._MaxCountIndex ];
			
		this.UpdateMaxCountText();
	}

	/// <summary>
	/// 最大値を更新する
	/// </summary>
	private void UpdateMaxCountText() {
		this.Init();

		// 持ち球モード
		if (this._GraphMode == GraphDataMode.持ち玉) {
			
			// Integer division, e.g. 1000 over four gaps labels 0, 250, 500, 750 and 1000.
			int lineInterval = _MaxCount / _LineSize;
			for (int i = 0; i < _GraphLines.Length; i++) {
				float countNumber = lineInterval * i;
				_GraphLines [i].SetString (""+countNumber);
			}
		}
		// 収支モード
		else {

			// Labels start the balance state's number of steps below zero, e.g. Even with interval
			// 500 gives -1000, -500, 0, 500 and 1000.
			int minCount = 0;
			switch (_BalanceState) {
			case BalanceState.Even:
				minCount = -_MaxCountInterval * 2;
				break;
			case BalanceState.Plus:
				minCount = -_MaxCountInterval * 1;
				break;
			case BalanceState.Minus:
				minCount = -_MaxCountInterval * 3;
				break;
			}

			for (int i = 0; i < _GraphLines.Length; i++) {
				float countNumber = minCount + _MaxCountInterval * i;
				_GraphLines [i].SetString (""+countNumber);
			}
		}
	}

	/// <summary>
	/// Top of the visible y range in counts, which BendGraph clamps points to.
	/// </summary>
	public float GetMaxCount() {
		if (_GraphMode == GraphDataMode.持ち玉) {
			return _MaxCount;
		}

		// 収支モード
		switch (_BalanceState) {
		case BalanceState.Even: return _MaxCountInterval * 2;
		case BalanceState.Plus: return _MaxCountInterval * 3;
		case BalanceState.Minus: return _MaxCountInterval * 1;
		}

		return 0;
	}
	/// <summary>
	/// The bottom comes from the balance state alone.
	/// </summary>
	public float GetMinCount() {
		
		switch (_BalanceState) {
		case BalanceState.Even: return -_MaxCountInterval * 2;
		case BalanceState.Plus: return -_MaxCountInterval * 1;
		case BalanceState.Minus: return -_MaxCountInterval * 3;
		}
		return _MaxCount;
	}

	/// <summary>
	/// Height of the zero line inside the group, grid interval times the steps below zero, e.g.
	/// Even with interval 50 gives 100.
	/// </summary>
	public float GetOriginPoint() {
		// 持ち球モードは0で固定
		if (_GraphMode == GraphDataMode.持ち玉) {
			return 0;
		}

		// 収支モードは現在の状態から計算
		switch (_BalanceState) {
		case BalanceState.Even: return _GridInterval * 2;
		case BalanceState.Plus: return _GridInterval * 1;
		case BalanceState.Minus: return _GridInterval * 3;
		}
		return 0;
	}

	public float GetGridToCountRate() {
		if (_GraphMode == GraphDataMode.持ち玉) {
			// _MaxCount / _LineSize is integer division, so interval 50 with maximum 1000 over
			// four gaps gives 50 / 250 = 0.2 units per count.
			return _GridInterval / (_MaxCount / _LineSize);
		}
		return _GridInterval / (_MaxCountInterval);
	}

	private enum BalanceState
	{
		Even,	// 上にも下にも進んでいない
		Plus,	// 上向きに進んでいる
		Minus,	// 下向きに進んでいる
	}
}
