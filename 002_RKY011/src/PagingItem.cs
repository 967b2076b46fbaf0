/*
 * Slides a content object page by page behind a mask and keeps the previous and next buttons in
 * step with the current page. NextPage and PreviousPage both go through ChangePage, which checks
 * the bounds, hides both buttons, tweens the object by whole mask sizes and moves a page marker.
 * When the tween finishes, currentPage is updated and UpdatePagingActionItems shows only the
 * buttons that lead to a valid page.
 */
using UnityEngine;
using UnityEngine.UI;

public class PagingItem : MonoBehaviour {

	[SerializeField]
	MovementType movementType;
	[SerializeField]
	GameObject pagingObject;
	[SerializeField]
	int maxPageNum;
	
	[SerializeField]
	Mask mask;
	[SerializeField]
	Button previousButton;
	[SerializeField]
	Button nextButton;
	
	int currentPage;
	
	// Use this for initialization
	protected virtual void Start () {
		currentPage = 1;
		UpdatePagingActionItems ();
	}
	
	// Update is called once per frame
	protected virtual void Update () {
		
	}
	
	/// <summary>
	/// Changes the page.ページ送り設定
	/// </summary>
	private void ChangePage(int pageNo) {
		
		// Pages are 1-based, so PreviousPage on page 1 or NextPage on maxPageNum does nothing.
		if(pageNo < 1 || pageNo > maxPageNum) {
			return;
		}
		
		// The buttons stay hidden until the tween's finish handler shows them again, so no second
		// page change can be started from them mid-slide.
		previousButton.gameObject.SetActive(false);
		nextButton.gameObject.SetActive(false);
		
		// An existing tween component is reset and reused, so repeated page changes do not stack
		// components on the object.
		var tween = pagingObject.GetComponent<uTools.uTweenPosition>();
		if(tween == null) {
			tween = pagingObject.AddComponent<uTools.uTweenPosition>();
		} else {
			tween.Reset ();
		}
		Vector3 from = pagingObject.transform.localPosition;
		Vector3 to = from;
		// ページ判別
		if(movementType == MovementType.Vertical) {
			// Each page is one mask size further along, and only the axis of movement changes
			// while the other axes keep the current position.
			to.y = (pageNo - 1) * mask.rectTransform.sizeDelta.y;
		} else {
			// Horizontal pages move left: page 3 with a 400-wide mask gives x = -(2 * 400) = -800.
			to.x = -((pageNo - 1) * mask.rectTransform.sizeDelta.x);
		}
		tween.easeType = uTools.EaseType.easeInOutQuart;
		tween.duration = 0.3f;
		tween.from = from;
		tween.to = to;
		// A fresh event replaces any listener from an earlier page change, so only this pageNo is
		// applied when the slide ends.
		tween.onFinished = new UnityEngine.Events.UnityEvent ();

		//page変更
		tween.onFinished.AddListener(()=> {
			currentPage = pageNo;
			UpdatePagingActionItems ();
		});
		tween.Play(uTools.PlayDirection.Forward);
		//page遷移
		GameObject pagePoint = GameObject.Find("ImagePagePoint");
		string tagName = "ImagePage" + pageNo;
		GameObject tagObj = GameObject.Find(tagName);
		pagePoint.transform.localPosition = tagObj.transform.localPosition;
	}

	/// <summary>
	/// Updates the paging actionページアクション更新
	/// </summary>
	private void UpdatePagingActionItems () {
		previousButton.gameObject.SetActive(currentPage > 1);
		nextButton.gameObject.SetActive(currentPage < maxPageNum);
	}

	/// <summary>
	/// Nexts to the page.次のページへ
	/// </summary>
	public void NextPage() {
		ChangePage(currentPage + 1);
	}
	
	/// <summary>
	/// Previous to the page.前のページへ
	/// </summary>
	public void PreviousPage() {
		ChangePage(currentPage - 1);
	}
	
	//ページ送りの向きの種類
	private enum MovementType {
		Vertical,       //縦向き
		Horizonal       //横向き
	}
}
