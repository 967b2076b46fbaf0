/*
 * Shows the player's name and area with the last stored send-score values, and blocks the panel's
 * two buttons while either message dialog is open. Start finds the dialogs and buttons by path.
 * Update sets the buttons' interactable state every frame. setScreenDraw refills the texts on each
 * enable.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    [SerializeField]
    GameObject dialog1;
    GameObject dialog2;
    Button[] buttons;

    // Use this for initialization
    void Start ()
	{
        // Replaces any dialog1 set in the inspector with the sibling found by name.
        dialog1 = transform.parent.transform.FindChild("ScoreMessDialog1").gameObject;
        dialog2 = transform.parent.transform.FindChild("ScoreMessDialog2").gameObject;

        buttons = new Button[2];
        buttons[0] = transform.FindChild("Panel/btn_0002_12").GetComponent<Button>();
        buttons[1] = transform.FindChild("Panel/Button").GetComponent<Button>();
	}
	
	// Update is called once per frame
	void Update ()
	{
        //ダイアログ表示時はボタンを無効化する
        if (dialog1.activeInHierarchy || dialog2.activeInHierarchy)
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].interactable = false;
            }
        }
        else
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].interactable = true;
            }
        }
    }

    void OnEnable()
    {
        //表示初期化
        setScreenDraw();
    }

    //------------------------画面表示------------------------
    public void setScreenDraw()
	{
        SendScoreFileCntrl scoreFile = new SendScoreFileCntrl();
        // Held balls and hit count come from the stored send-score file, not from UiStatus.
        SendScoreFileCntrl.SendDataInfo data = scoreFile.LoadSendScore();

        Text text;
        //名前
        text = GameObject.Find("ImageSet/Text1").GetComponent<Text>();
        if (UiStatus.userProfile.name.Length > 0)
        {
            text.text = UiStatus.userProfile.name;
        }
        else
        {
            text.text = "未設定";
        }
        //エリア
        text = GameObject.Find("ImageSet/Text2").GetComponent<Text>();
        // A negative area falls back to entry 0 of areaTable.
        text.text = UiStatus.areaTable[(0 <= UiStatus.userProfile.area ? UiStatus.userProfile.area : 0)];

        //保有玉数
        text = GameObject.Find("ImageSet/Text3").GetComponent<Text>();
        text.text = data.haveBalls + "玉";
        //大当り回数
        text = GameObject.Find("ImageSet/Text4").GetComponent<Text>();
        text.text = data.hitsCount + "回";
    }
}
