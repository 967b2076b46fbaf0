/*
 * Draws a polyline graph of _Points in a UI rect, with VerticalLineGroup scaling x and
 * HorizontalLineGroup scaling y. UpdateData first settles both axes: each picks a step index from
 * its count list, the lower index is raised to the higher, and the resulting rates, y range and
 * origin map values to positions. Segment i is a stretched RawImage from point i to i+1, reused
 * across updates, and a CurrentPoint marker sits on the last point. Once the last x reaches the x
 * axis's final count, no segments are added and only the last image is stretched toward the
 * clamped newest point.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

/// <summary>
/// One graph sample: position is in graph units, x scaled by the vertical line group and y by the
/// horizontal one, and type picks the marker color for the segment starting at it.
/// </summary>
[System.Serializable]
public class GraphPointStruct {

	public Vector2 position;
	public GraphMarkerType type;

	public GraphPointStruct(Vector2 position, GraphMarkerType type) {
		this.position = position;
		this.type = type;
	}
}

public class BendGraph : MonoBehaviour {

	public VerticalLineGroup _VerticalLineGroup;
	public HorizontalLineGroup _HorizontalLineGroup;
	[SerializeField] private RawImage _GraphLinePrefab;
	[SerializeField] private RawImage _PointMarkerPrefab;
	/// <summary>
	/// The last element drives the wall test, the axis ranges and the current point marker; an
	/// empty array makes UpdateData do nothing.
	/// </summary>
	[SerializeField] public GraphPointStruct[] _Points;
	[SerializeField] private CurrentPoint _CurrentPointImage;

	/// <summary>
	/// Element i is the image for the segment from _Points[i] to _Points[i+1]; InitGraph destroys
	/// them all.
	/// </summary>
	private List<RawImage> _Lines = new List<RawImage>();

	private RectTransform _RectTransform;
	private Vector2 _GraphWindowSize;
	[SerializeField] private float _LineWidth = 2f;
	private bool _IsInited;
	/// <summary>
	/// Set by UpdateData_OverWall so HitWallFirst runs once per graph; only InitGraph clears it.
	/// </summary>
	private bool _IsHitWall;

	void Start() {
	}

	public void OnEnable() {
		// Init caches only when _VerticalLineGroup is unassigned; if it was set in the inspector,
		// _IsInited stays false and every enable calls UpdateData again.
		if (_IsInited == false) {
			Init();
			UpdateData();
		}
	}

	private void Init() {
		if (_VerticalLineGroup == null) {
			this._RectTransform = this.GetComponent<RectTransform>();
			_GraphWindowSize = _RectTransform.sizeDelta;
			_VerticalLineGroup = GetComponentInChildren<VerticalLineGroup> ();
			_HorizontalLineGroup = GetComponentInChildren<HorizontalLineGroup> ();
			_IsInited = true;
		}
	}

	/// <summary>
	/// グラフリセットメソッド
	/// </summary>
	public void InitGraph() {

		// Destroying a line also destroys its marker, which SetMarker parented to it.
		for(int i = 0; i < this._Lines.Count; ++i) {
			Destroy(this._Lines[i].gameObject);
		}
		this._Lines.Clear();
		this._CurrentPointImage.SetPosition(new Vector2(0, 0));
		this._CurrentPointImage.SetValue(0);

		this._IsHitWall = false;
	}

	/// <summary>
	/// UpdateData sets this, so each call is repeated once by the next frame's Update, which then
	/// clears it.
	/// </summary>
	private bool upDateFlag = false;
	void Update() {
		if(upDateFlag) {
			UpdateData ();
			upDateFlag = false;
		}
	}

	/// <summary>
	/// Starts from 0, so the result is never negative; values are truncated, e.g. y values -5 and
	/// 3.7 give 3.
	/// </summary>
	private int GetMaxPosY() {
		int _MaxPosY = 0;
		for (int i = 0; i < _Points.Length; i++) {
			if (_MaxPosY < _Points [i].position.y) {
				_MaxPosY = (int)_Points [i].position.y;
			}
		}
		return _MaxPosY;
	}

	/// <summary>
	/// Seeds from the last point, so it needs a non-empty array; the cast truncates toward zero, so
	/// a minimum of -3.5 returns -3.
	/// </summary>
	private int GetMinPosY() {
		float _MinPosY = _Points[_Points.Length - 1].position.y;
		for (int i = 0; i < _Points.Length; i++) {
			if (_MinPosY > _Points [i].position.y) {
				_MinPosY = _Points [i].position.y;
			}
		}
		return (int)_MinPosY;
	}

	public void UpdateData() {
		upDateFlag = true;
		// 配列の長さでグラフの分割数が決定する
		if (_Points.Length == 0) {
			return;
		}
		float _MaxCount = this._VerticalLineGroup.GetFinalMaxCount();
		// With at least two line images, the first update whose last x reaches the final x count
		// redraws the segment before the last one, using the scales left from the previous update
		// before the axes change.
		if (_Lines.Count - 1 > 0 && _MaxCount <= _Points[_Points.Length - 1].position.x && this._IsHitWall == false) {
			HitWallFirst ();
		}


		// 横グラデーションの初期化
		this._HorizontalLineGroup.UpdateOriginPoint( _Points );
		//========================================//

		// 横線と縦線が画面上で行列を主張しないように
		// 古い方に合わせる
		int _VerticalIndex = this._VerticalLineGroup.UpdateCountText( _Points[_Points.Length - 1].position.x );
		int _HorizontalIndex = this._HorizontalLineGroup.UpdateCountText( this.GetMaxPosY(), this.GetMinPosY() );
		// The vertical index comes from the last x and the horizontal one from the truncated y
		// extremes; UpdateCountTextByIndex only raises an index, so both axes end on the larger,
		// e.g. 1 and 3 both become 3.
		if ( _VerticalIndex > _HorizontalIndex ) {
			this._HorizontalLineGroup.UpdateCountTextByIndex( _VerticalIndex );
		}
		else if ( _VerticalIndex < _HorizontalIndex ) {
			this._VerticalLineGroup.UpdateCountTextByIndex( _HorizontalIndex );
		}

		// Rates and the final count are read after the sync so they reflect the settled indices.
		float _GridToCountRate_X = this._VerticalLineGroup.GetGridToCountRate();
		float _GridToCountRate_Y = this._HorizontalLineGroup.GetGridToCountRate();
		_MaxCount = this._VerticalLineGroup.GetFinalMaxCount();

		float _MaxPosY = this._HorizontalLineGroup.GetMaxCount();
		float _MinPosY = this._HorizontalLineGroup.GetMinCount();
		float _OriginPosY = this._HorizontalLineGroup.GetOriginPoint();
		// Same wall test without the flag: once the last x reaches the final count, only the last
		// image is stretched; before that every segment is redrawn.
		if (_Lines.Count - 1 > 0 && _MaxCount <= _Points[_Points.Length - 1].position.x) {
			UpdateData_OverWall( _GridToCountRate_X, _GridToCountRate_Y, _MaxCount, _MaxPosY, _MinPosY, _OriginPosY );
		}
		else {
			UpdateData_NoOverWall( _GridToCountRate_X, _GridToCountRate_Y, _MaxPosY, _MinPosY, _OriginPosY );
		}

		// The marker position is clamped to the y range and the final x count, while SetValue
		// shows the raw y truncated to int.
		Vector2 _LastPoint = _Points [_Points.Length - 1].position;
		if (_LastPoint.y > _MaxPosY) {
			_LastPoint.y = _MaxPosY;
		}
		if (_LastPoint.y < _MinPosY) {
			_LastPoint.y = _MinPosY;
		}
		if (_LastPoint.x > _MaxCount) {
			_LastPoint.x = _MaxCount;
		}

		_CurrentPointImage.SetValue ( (int)_Points[_Points.Length - 1].position.y );

		// Same mapping as DrawLine, e.g. with x rate 50, y rate 50 and origin 100, point (3, -1)
		// lands at (150, 50).
		_LastPoint.x *= _GridToCountRate_X;
		_LastPoint.y *= _GridToCountRate_Y;
		_LastPoint.y += _OriginPosY;
		_CurrentPointImage.SetPosition (_LastPoint);
	}

	/// <summary>
	/// Draws the segment from point index to index+1, so index must be below _Points.Length - 1.
	/// Line images are reused by index and created only when missing; a new line gets the marker of
	/// its start point, so a redraw adds no marker.
	/// </summary>
	private void DrawLine(int index, float rateX, float rateY, float maxY, float minY, float originY) {
		RawImage _LineImage;
		if (_Lines.Count <= index) {
			_LineImage = Instantiate (_GraphLinePrefab).GetComponent<RawImage> ();
			_LineImage.rectTransform.SetParent (transform);
			_LineImage.rectTransform.localScale = new Vector3 (1, 1, 1);
			_Lines.Add (_LineImage);
			this.SetMarker(_LineImage, _Points[index].type);
		}
		_LineImage = _Lines [index];
		Vector2 nowPoint = _Points [index].position;
	
		// Only y is clamped here; x is not limited to the axis range.
		if (nowPoint.y > maxY) {
			nowPoint.y = maxY;
		}
		if (nowPoint.y < minY) {
			nowPoint.y = minY;
		}

		nowPoint.x *= rateX;
		nowPoint.y *= rateY;
		nowPoint.y += originY;
		_LineImage.rectTransform.anchoredPosition = nowPoint;
	
		Vector2 nextPoint = _Points [index + 1].position;

		if (nextPoint.y > maxY) {
			nextPoint.y = maxY;
		}
		if (nextPoint.y < minY) {
			nextPoint.y = minY;
		}

		nextPoint.x *= rateX;
		nextPoint.y *= rateY;
		nextPoint.y += originY;

		// The image stays anchored at the start point, takes the segment length as width and turns
		// by setting its right axis to the gap, e.g. (0,0) to (30,40) gives length 50.
		Vector2 gap = nextPoint - nowPoint;
		float distance = gap.magnitude;
		_LineImage.rectTransform.sizeDelta = new Vector2 (distance, this._LineWidth);
		_LineImage.rectTransform.right = gap;
	}

	private void UpdateData_NoOverWall(float rateX, float rateY, float maxY, float minY, float originY) {
		// Draws Length - 1 segments, so zero or one point draws nothing.
		for (int i = 0; i < _Points.Length - 1; i++) {
			DrawLine (i, rateX, rateY, maxY, minY, originY);
		}
	}

	/// <summary>
	/// Redraws the segment from the third-last to the second-last point, so it needs at least three
	/// points.
	/// </summary>
	private void HitWallFirst() {
		float _MaxCount = this._VerticalLineGroup.GetFinalMaxCount();
		float _GridToCountRate_X = this._VerticalLineGroup.GetGridToCountRate();
		float _GridToCountRate_Y = this._HorizontalLineGroup.GetGridToCountRate();
		_MaxCount = this._VerticalLineGroup.GetFinalMaxCount();
		float _MaxPosY = this._HorizontalLineGroup.GetMaxCount();
		float _MinPosY = this._HorizontalLineGroup.GetMinCount();
		float _OriginPosY = this._HorizontalLineGroup.GetOriginPoint();

		this.DrawLine (_Points.Length - 3, _GridToCountRate_X, _GridToCountRate_Y, _MaxPosY, _MinPosY, _OriginPosY);
	}

	private void UpdateData_OverWall(float rateX, float rateY, float maxX, float maxY, float minY, float originY) {
		// The start is the last image's current anchored position, already in rect units, so only
		// the end point is scaled.
		RawImage _LineImage = _Lines [_Lines.Count - 1];
		Vector2 nowPoint = _Lines[_Lines.Count - 1].rectTransform.anchoredPosition;
		Vector2 nextPoint = _Points [_Points.Length - 1].position;

		if (nextPoint.y > maxY) {
			nextPoint.y = maxY;
		}
		if (nextPoint.y < minY) {
			nextPoint.y = minY;
		}
	
		// x is clamped to maxX here, so the line ends at the wall.
		if (nextPoint.x > maxX) {
			nextPoint.x = maxX;
		}
		nextPoint.x *= rateX;
		nextPoint.y *= rateY;
		nextPoint.y += originY;

		Vector2 gap = nextPoint - nowPoint;
		float distance = gap.magnitude;
		_LineImage.rectTransform.sizeDelta = new Vector2 (distance, this._LineWidth);
		_LineImage.rectTransform.right = gap;
		this._IsHitWall = true;
	}

	/// <summary>
	/// グラフ座標ごとにTypeによって色の変わるマーカーを付与する。
	/// </summary>
	/// <param name="lineImage">マーカーを付与する線</param>
	/// <param name="type">マーカーの種類</param>
	private void SetMarker(RawImage lineImage, GraphMarkerType type) {
		Color _TypeColor = new Color (0, 0, 0);
		// Kakuhen is red, Normal blue, End yellow, and None adds no marker.
		switch (type) {
		case GraphMarkerType.Kakuhen:
			_TypeColor.r = 1f;
			break;
		case GraphMarkerType.Normal:
			_TypeColor.b = 1f;
			break;
		case GraphMarkerType.End:
			_TypeColor.r = 1f;
			_TypeColor.g = 1f;
			break;
		case GraphMarkerType.None:
			return;
		}
		RawImage _Marker = Instantiate (_PointMarkerPrefab).GetComponent<RawImage>();
		// Parented to the line at its origin, the marker sits on the segment's start point and is
		// destroyed with it.
		_Marker.rectTransform.SetParent (lineImage.transform);
		_Marker.rectTransform.localScale = new Vector3 (1, 1, 1);
		_Marker.rectTransform.anchoredPosition = new Vector2 (0, 0);
		_Marker.color = _TypeColor;
	}
}
