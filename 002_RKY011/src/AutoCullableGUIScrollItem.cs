/*
 * Disables the Toggle on a list item while the item lies outside the visible height of its
 * enclosing ScrollRect, checking every frame. If no ScrollRect is found among the parents, the
 * component removes itself in Start, so Update never runs without its references.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 別レイアウトでUIパーツをリスト化して表示する表示建てのパーツに使用。
/// スクロール枠をUI.ScrollRectでスクロールさせると
/// 枠の表示範囲外にある項目のToggleを操作不可にするもの。
/// </summary>
public class AutoCullableGUIScrollItem : MonoBehaviour {

	// 枠全体
	private ScrollRect scroll;

	// Toggle自身
	private Toggle toggle;
	private RectTransform rect;

	// 枠そのもの
	private RectTransform scrollRect;

	// 親要素
	private RectTransform parentRect;

	// テキスト要素
	private Text text;

	public MonoBehaviour[] hideTarget;



	void Start(){
		scroll = GetComponentInParent<ScrollRect>();
		if (!scroll){
			Destroy(this);
			return;
		}

		scrollRect = scroll.GetComponent<RectTransform>();

		text = GetComponent<Text>();


		parentRect = transform.parent.GetComponent<RectTransform>();
		rect = GetComponent<RectTransform>();
		toggle = GetComponent<Toggle>();
	}


	void Update(){

		// The item counts as visible when its span overlaps 0 to the frame height. For example,
		// localPosition.y -100, content y 50 and height 30 give top 50 and bottom 80, which is
		// shown in a 200-high frame.
		float contentTop = parentRect.anchoredPosition.y;

		float itemTop = -(transform.localPosition.y) - contentTop;

		float itemBottom = itemTop + rect.rect.height;

		bool isShow = 0f < itemBottom && itemTop < scrollRect.rect.height;

		// Assigns only on change, so the Toggle state is not rewritten every frame.
		if (toggle.interactable != isShow){
			toggle.interactable = isShow;
		}
	}
}
