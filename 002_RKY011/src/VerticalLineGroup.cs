/*
 * Builds and labels the graph's x axis and gives BendGraph the x scale. Every Init rewrites the
 * first five _MaxCountList entries from UiStatus.haveBallsOrBalance, UpdateCountText picks the
 * first entry covering the given x, and the last entry is the wall at which BendGraph stops adding
 * segments.
 */
using UnityEngine;

public class VerticalLineGroup : MonoBehaviour {
    [SerializeField] private GraphGridLine _VerticalGridLinePrefab;
	[SerializeField] private float _GridInterval;
	[SerializeField] private float _LineWidth = 2f;
	[SerializeField] private float[] _MaxCountList;

	private float _MaxCount;
	private int _MaxCountIndex;
	private GraphGridLine[] _GraphLines;

	private int _LineSize;
	private bool _IsSetCountTextFirst;

	void Start() {
		this.Init();
	}

	private void Init() {
		if (_GraphLines == null) {
			for (int i = 0; i < 5; i++) {
				RectTransform trans = Instantiate (_VerticalGridLinePrefab).GetComponent<RectTransform> ();
				trans.SetParent (this.transform);
				trans.localScale = new Vector3 (1, 1, 1);
				trans.anchoredPosition = new Vector2 (_GridInterval * i, 0);
				trans.sizeDelta = new Vector2 (_LineWidth, 0);
			}
			_GraphLines = GetComponentsInChildren<GraphGridLine> ();
			_LineSize = _GraphLines.Length - 1;
		}
		// Runs on every call, so the first five entries given by SetMaxCountList are overwritten;
		// the list needs at least five entries.
		if (UiStatus.haveBallsOrBalance == (int)GraphDataMode.持ち玉) {
			this._MaxCountList[0] = 2f;
			this._MaxCountList[1] = 4f;
			this._MaxCountList[2] = 8f;
			this._MaxCountList[3] = 12f;
			this._MaxCountList[4] = 16f;
		}
		else {
			this._MaxCountList[0] = 1f;
			this._MaxCountList[1] = 2f;
			this._MaxCountList[2] = 4f;
			this._MaxCountList[3] = 8f;
			this._MaxCountList[4] = 16f;
		}
	}

	public void SetMaxCountList(float[] maxCountList) {
		this._MaxCountList = maxCountList;
	}

	void Update() {
		if(!_IsSetCountTextFirst) {
			this.UpdateCountText(0);
			this._IsSetCountTextFirst = true;
		}
	}

	public int UpdateCountText(float maxCount) {
		this.Init();

		this._MaxCountIndex = this._MaxCountList.Length - 1;
		
		// E.g. the second list with x 5 gives index 3 and maximum 8, labelled "  0" to "  8" in
		// steps of 2 over four gaps.
		for (int i = 0; i < _MaxCountList.Length; i++) {
			if (maxCount <= _MaxCountList [i]) {
				this._MaxCountIndex = i;
				break;
			}
		}

		_MaxCount = _MaxCountList[_MaxCountIndex];

		float lineInterval = _MaxCount / _LineSize;
		for (int i = 0; i < _GraphLines.Length; i++) {
			float countNumber = lineInterval * i;
			_GraphLines [i].SetString (countNumber.ToString().PadLeft(3));
		}

		return this._MaxCountIndex;
	}

	public void UpdateCountTextByIndex(int maxCountIndex) {
		
		// Only raises the index and does not call Init.
		if (this._MaxCountIndex >= maxCountIndex) {
			return;
		}
		this._MaxCountIndex = maxCountIndex;
		_MaxCount = _MaxCountList[_MaxCountIndex];

		float lineInterval = _MaxCount / _LineSize;
		for (int i = 0; i < _GraphLines.Length; i++) {
			float countNumber = lineInterval * i;
			_GraphLines [i].SetString (countNumber.ToString().PadLeft(3));
		}

		return;
	}

	public float GetFinalMaxCount() {
		return _MaxCountList [_MaxCountList.Length - 1];
	}

	public float GetMaxCount() {
		return _MaxCount;
	}

	public float GetGridToCountRate() {
		// Rect units per count, e.g. interval 100 with maximum 8 over four gaps gives 50.
		return this._GridInterval / ( this._MaxCount / this._LineSize );
	}
}
