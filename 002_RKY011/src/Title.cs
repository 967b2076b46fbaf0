/*
 * Runs the title screen and, after login, picks a background from the number of cleared missions.
 * OnEnable and Update call setScreenDraw. While the pick is pending and SPW reports a login, it
 * requests the mission list, derives UiStatus.bgNo and calls DrawTitle. DrawTitle swaps the
 * background and character textures on each listed screen. In trial mode, Init disables four
 * buttons and DrawTitle shows the trial logo.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Title : ScreenBase
{
    [SerializeField] private ScreenManager sm;
    public SPW spw;
    /// <summary>
    /// Static, so once cleared it stays false for every later Title instance, and the background is
    /// not picked again.
    /// </summary>
    private static bool bgChange = true;

    protected override void Start()
    {
        base.Start();

        UiStatus.applicationRunning = true;

        //Set Screen Manager
        sm = transform.parent.GetComponent<ScreenManager>();
    }

    protected override void Update()
    {
        sm.CheckBGMisPlaying();

        // Retried every frame until SPW reports a login, since OnEnable may run before that.
        if (bgChange)
        {
            if (spw != null)
            {
                if (spw.isLogin)
                {
                    setScreenDraw();
                }
            }
        }

        if (IsBackKeyAccepted())
        {
            FindObjectOfType<ScreenManager>().ShowAppQuitDialog();
        }
    }

    /// <summary>
    /// Initialize
    /// </summary>
    public override void Init()
    {
        base.Init();

        if (UiStatus.isTrial)
        {
            SetInteractive("btn_0001_01", false);  //はじめから
            SetInteractive("btn_0002_01", false);  //遊技再開
            SetInteractive("btn_0002_02", false);  //設定
            SetInteractive("btn_0002_07", false);  //リセット設定
        }
    }

    /// <summary>
    /// Called when enable
    /// </summary>
    void OnEnable()
    {
        Debug.Log("OnEnable");
        if (spw == null)
        {
            // Falls back to the SPW on the root object when none was assigned.
            spw = transform.root.GetComponent<SPW>();
        }
        setScreenDraw();
    }

    public void setScreenDraw()
    {
        if (bgChange)
        {
            if (spw.isLogin)
            {
                // Cleared before the request, so a failed or slow request is not repeated. A
                // failure leaves bgNo as it was.
                bgChange = false;  // 次回以降背景は再変更しない

                // ミッションのクリアリストを取得
                spw.GetMissionList(
                    // 取得成功
                    (getList) =>
                    {
                        // A fresh 80-slot list is cleared and then filled from getList in order,
                        // so missions missing from the reply count as not cleared.
                        UiStatus.missionItem = new UiStatus.MissionItem[80];
                        for (var i = 0; i < UiStatus.missionItem.Length; i++)
                        {
                            UiStatus.missionItem[i].clear = false;
                        }
                        for (var i = 0; i < getList.Length; i++)
                        {
                            UiStatus.missionItem[i].clear = getList[i].clear;
                            Debug.Log("title GetMiss UiStatus.missionItem[" + i + "].clear");

                        }
                        // クリアしたミッションの数でタイトルのや背景を変更する
                        int clearCount = 0;
                        for (var i = 0; i < 80; i++)
                        {
                            if (UiStatus.missionItem[i].clear)
                            {
                                clearCount++;
                            }
                        }
                        if (clearCount == 0)
                        {
                            clearCount = 0;
                        }
                        else
                        {
                            // Each 20 cleared missions unlock one more background: 0 to 19 gives
                            // 0, 45 gives 2, and 80 gives 4.
                            clearCount = clearCount / 20;
                        }

                        // 背景Noを設定
                        UiStatus.bgNo = UnityEngine.Random.Range(0, clearCount + 1);

                        DrawTitle();
                    },
                    // 取得失敗
                    () =>
                    {
                        Debug.Log("title GetMiss Failure");

                        DrawTitle();
                    });
            }
            else
            {
                Debug.Log("notLogin");
                DrawTitle();
            }
        }
        else
        {
            Debug.Log("alreadyBgChanged");
            DrawTitle();
        }
    }


    /// <summary>
    /// For each name in bgObject, looks under this screen's parent for the "&lt;name&gt;BG" and
    /// "&lt;name&gt;bg_0002_01" objects and sets their textures from UiStatus.bgNo. Screens without
    /// them are skipped.
    /// </summary>
    private void DrawTitle()
    {
        // 背景テクスチャ番号配列
        string[] bgTex = {"common_bg_0001_01", "common_bg_0001_02", "common_bg_0001_03", "common_bg_0001_04",
                                "common_bg_0001_05"};

        // キャラクタテクスチャ番号配列
        string[] chaTex = {"title_chara_0001_01", "title_chara_0002_01", "title_chara_0003_01",
                                "title_chara_0004_01", "title_chara_0005_01"};
        // 背景オブジェクト名
        // タイトル系、設定系、遊技再開系、その他ヘルプ系、ランキング系
        string[] bgObject = { "Title/", "Setting/", "Continue/", "Help/", "Ranking/", "HelpTrial/" };

        Transform bgTrn;
        RawImage bgRawImg;

        var currentParent = this.transform.parent.gameObject;

        //背景が変わる画面の場合、背景、図柄を変更
        foreach (string sceneName in bgObject)
        {
            bgTrn = currentParent.transform.Find(sceneName + "BG");
            if (bgTrn != null)
            {
                bgRawImg = bgTrn.gameObject.GetComponent<RawImage>();
                if (bgRawImg != null)
                {
                    bgRawImg.texture = Resources.Load<Texture>("Texture/" + bgTex[UiStatus.bgNo]);
                }
            }

            bgTrn = currentParent.transform.Find(sceneName + "bg_0002_01");
            if (bgTrn != null)
            {
                bgRawImg = bgTrn.gameObject.GetComponent<RawImage>();
                if (bgRawImg != null)
                {
                    bgRawImg.texture = Resources.Load<Texture>("Texture/" + chaTex[UiStatus.bgNo]);
                    // The character image is sized to the texture's pixel size, so it shows
                    // unscaled.
                    bgTrn.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(bgRawImg.texture.width, bgRawImg.texture.height);
                }
            }
        }

        //体験版でロゴを表示
        if (UiStatus.isTrial)
        {
            bgTrn = currentParent.transform.Find("Title/trial_title_logo");
            if (bgTrn != null)
            {
                bgTrn.transform.gameObject.SetActive(true);
            }
        }

    }

}
