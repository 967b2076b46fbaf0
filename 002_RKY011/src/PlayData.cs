/*
 * Tab container for the play-data screen. On first enable it caches the tab, selected-tab and
 * content objects by name, and every enable resets the view so only the basis tab is selected and
 * only its content is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayData : MonoBehaviour {
	enum eCONTENT_NAME
	{
		PlayDataBasis = 0,
		PlayDataBalance,
		PlayDataHistory,
		PlayDataGraph,
	}
	/// <summary>
	/// Follows the last enum member, giving 4; it counts every tab only while PlayDataGraph stays
	/// last.
	/// </summary>
	private const int TAB_LENGTH = (int)eCONTENT_NAME.PlayDataGraph + 1;
	private TabCtrl tabController;
	private GameObject[] tabs = new GameObject[TAB_LENGTH];
	private GameObject[] tabsSelected = new GameObject[TAB_LENGTH];
	private GameObject[] contents = new GameObject[TAB_LENGTH];

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnEnable(){
		// Unity's object truth test is false until the references are cached, so lookup runs only
		// once.
		if(!tabController){
			InitReference();
		}
		for(int i = 0; i < TAB_LENGTH; ++i){
			// Index 0 shows its selected image and content; the other tabs show their unselected
			// image.
			tabs[i].SetActive(!(i==(int)eCONTENT_NAME.PlayDataBasis));
			tabsSelected[i].SetActive(i==(int)eCONTENT_NAME.PlayDataBasis);
			contents[i].SetActive(i==(int)eCONTENT_NAME.PlayDataBasis);
		}
	}
	void InitReference(){
		if(tabController){
			return;
		}
		tabController = transform.Find("PlayDataTabContainer/Tabs").GetComponent<TabCtrl>();
		for(int i = 0; i < TAB_LENGTH; ++i){
			tabs[i] = tabController.transform.Find("Tab" + (i + 1)).gameObject;
			tabsSelected[i] = tabController.transform.Find("TabSelected" + (i + 1)).gameObject;
			// Position i is paired with "Tab{i+1}" and the enum name doubles as the content
			// child's name, so enum order and names must match the hierarchy.
			string contentName = ((eCONTENT_NAME)i).ToString();
			contents[i] = transform.Find("PlayDataTabContainer/" + contentName).gameObject;
		}
	}
}
