/*
 * Fetches four online rankings and shows them, or the player's own local score history, in a list
 * of 100 rows. Update runs a state machine: it starts the progress bar and CallApi, then waits
 * until the API callbacks set state to 3 on success or 99 on failure. On success, initialize
 * builds the rows and setScreenDraw fills them. The three public setters change a mode stored in
 * UiStatus and redraw the same rows. Enabling the screen again destroys the rows and restarts the
 * machine, so the data is fetched again.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class Ranking : ScreenBase
{
    public  DigitalNumber   digitalNumber;  //抽出玉数桁表示用のデジタル数字
    public  Progressbar     progressBar;    //進捗バー

    /// <summary>
    /// Rows built by initialize, one per rank. setScreenDraw expects all 100 to exist, and OnEnable
    /// treats a non-null rank[0] as the sign that rows were built.
    /// </summary>
    private GameObject[] rank = new GameObject[100];
    private bool networking;
    private float alpha = 1.0f;
    /// <summary>
    /// Step of the Update state machine: 0 wait, 1 start fetching, 2 wait for callbacks, 3 build
    /// and draw, 4 idle, 99 error dialog. After 99 it becomes 100, which no case handles, so the
    /// screen stays idle.
    /// </summary>
    private int state = 0;

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();

        switch (state)
        {
        case 0:
            // 訪問者数を反映してシーンが表示されるのを待つ
            if (!busy)
            {
                state++;
            }
            break;
        case 1:
            progressBar.gameObject.SetActive(true);
            //通信中はずっと進み続けるようにする
            progressBar.Run();
            // State moves to 2 at once, and only the callbacks in CallApi move it on, so the
            // request chain starts once for each pass through state 1.
            StartCoroutine(CallApi());
            state++;
            break;
        case 2:// API終了待ち
            break;
        case 3:
            //進捗バー処理終了
            progressBar.Stop();
            //	ランキング表示用オブジェクトの制作
            initialize();

            //	値の入力
            setScreenDraw();
            state++;
            break;
        case 4:// 画面演出待ち
            break;
        // Any failed request leads here, and the dialog shows once because state then becomes 100.
        case 99:
            var sm = GameObject.Find("_MainCanvas").GetComponent<ScreenManager>();
            sm.ShowRankingRecvErrorDialog();
            state++;
            break;
        }
    }

    /// <summary>
    /// シーンが有効になると呼ばれる
    /// </summary>
    public void OnEnable()
    {
        // rank[0] is null on the first enable, before initialize has run. After that, the old rows
        // are destroyed and state 0 makes Update fetch and build everything again.
        if (rank[0] != null)
        {
            Reset();
            this.state = 0;
        }

        digitalNumber.Number = 0;//抽出玉数処理を初期化
    }

    /// <summary>
    /// シーンが無効になると呼ばれる
    /// </summary>
    public void OnDisable()
    {
        StopCoroutine(CallApi());
        this.state = 0;
    }

    /// <summary>
    /// Runs the requests one after another: each success stores its list in UiStatus and only then
    /// starts the next, in this order: held balls weekly, held balls monthly, hits weekly, hits
    /// monthly. The first failure sets state 99 and ends the chain, so state 3 means all four
    /// succeeded. The coroutine yields once and ends, and the callbacks do the rest.
    /// </summary>
    private IEnumerator CallApi()
    {
        var api = GetComponent<RankingAPI>();
        if (api == null)
        {
            api = gameObject.AddComponent<RankingAPI>();
        }
        api.GetScore(RankingAPI.RankingID.HaveBalls, RankingAPI.Term.Weekly, (response) =>
        {
            UiStatus.haveBallsRankingWeekly = response;
            api.GetScore(RankingAPI.RankingID.HaveBalls, RankingAPI.Term.Monthly, (response2) =>
            {
                UiStatus.haveBallsRankingMonthly = response2;
                api.GetScore(RankingAPI.RankingID.HitsNum, RankingAPI.Term.Weekly, (response3) =>
                {
                    UiStatus.hitsRankingWeekly = response3;
                    api.GetScore(RankingAPI.RankingID.HitsNum, RankingAPI.Term.Monthly, (response4) =>
                    {
                        UiStatus.hitsRankingMonthly = response4;

                        state = 3;
                    }, (errcode) => { //HitsNum Month
                        state = 99;
                    });
                }, (errcode) => { //HitsNum Week
                    state = 99;
                });
            }, (errcode) => { //HaveBalls Month
                state = 99;
            });
        }, (errcode) => { //HaveBalls Week
            state = 99;
        });
        yield return null;
    }

    //	ランキング表示用オブジェクトの制作
    public void initialize()
    {
        Color32[] color = {
            new Color32(0xff,0xd2,0x00,0xff),
            new Color32(0xc9,0xd2,0xd1,0xff),
            new Color32(0xff,0x86,0x2b,0xff),
            new Color32(0xfe,0xb4,0xb5,0xff) };

        GameObject table = GameObject.Find("Content");
        // This single instance serves as the source for all 100 clones below.
        GameObject canvas = (GameObject)Instantiate(Resources.Load("Prefabs/Rank"));

        foreach (Transform ob in table.transform)
        {
            Destroy(ob.gameObject);
        }

        for (int num = 0; num < 100; num++)
        {
            rank[num] = Instantiate(canvas) as GameObject;
            rank[num].transform.SetParent(table.transform);
            // SetParent keeps the world scale by default, so the local scale is reset to 1.
            rank[num].transform.localScale = new Vector3(1, 1, 1);

            GameObject bg = rank[num].transform.GetChild(0).gameObject;

            // The background shows only on odd indices, so ranks 2, 4, 6 and so on are shaded; num
            // 1 is rank 2.
            bg.GetComponent<Image>().enabled = ((num % 2) != 0) ? true : false;

            Text order = bg.transform.GetChild(0).GetComponent<Text>();
            if (num < 3)
            {
                order.color = color[num];
            }
            order.text = (num + 1).ToString() + "位";
        }
    }

    /// <summary>
    /// ランキング情報をリストから削除
    /// </summary>
    private void Reset()
    {
        // Each slot is nulled after it is destroyed, so OnEnable sees the rows as unbuilt until
        // initialize runs again.
        for (int num = 0; num < 100; num++)
        {
            if (rank[num] != null)
            {
                Destroy(rank[num].gameObject);
                rank[num] = null;
            }
        }
    }

    //	表示する内容(ランキング)の設定
    public void setScreenDraw()
    {
        int visit = UiStatus.visitors;
        string[] region = new string[] {
            	"common_num_0001_00",
            	"common_num_0001_01",
            	"common_num_0001_02",
            	"common_num_0001_03",
            	"common_num_0001_04",
            	"common_num_0001_05",
            	"common_num_0001_06",
            	"common_num_0001_07",
            	"common_num_0001_08",
            	"common_num_0001_09"
        };

        Text text;

        GameObject visitObj;
        GameObject tabObj;
        GameObject tabStatus;
        if (UiStatus.rankingAreaMode == 0)
        {
            visitObj = GameObject.Find("tabContainer1/Tabs");
            tabStatus = visitObj.transform.FindChild("Tab1").gameObject;
            tabStatus.GetComponent<Button>().interactable = true;
            tabStatus.GetComponent<Image>().color = new Color32(255, 255, 255, 255);

            tabStatus = visitObj.transform.FindChild("Tab2").gameObject;
            tabStatus.GetComponent<Button>().interactable = true;
            tabStatus.GetComponent<Image>().color = new Color32(255, 255, 255, 255);

            visitObj.transform.FindChild("TabSelected1").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            visitObj.transform.FindChild("TabSelected2").GetComponent<Image>().color = new Color32(255, 255, 255, 255);

            UiStatus.Ranking rankState;
            if (UiStatus.rankingTotalMode == 0)
            {
                rankState = (UiStatus.rankingInfoMode == 0) ? UiStatus.haveBallsRankingWeekly : UiStatus.haveBallsRankingMonthly;
            }
            else
            {
                rankState = (UiStatus.rankingInfoMode == 0) ? UiStatus.hitsRankingWeekly : UiStatus.hitsRankingMonthly;
            }

            DigitalNumber value = GetComponentInChildren<DigitalNumber>();
            // The ranking's UserNum goes to the first DigitalNumber among this object's children.
            value.Number = rankState.UserNum;

            // Reads Ranks[0] to Ranks[99], so each ranking list must hold at least 100 entries.
            for (int num = 0; num < 100; num++)
            {
                // Area indexes UiStatus.areaTable, so values outside 0 to 47 become 0. Negative
                // scores become 0, which then shows as an empty place.
                if (rankState.Ranks[num].Area < 0 || rankState.Ranks[num].Area > 47)
                {
                    rankState.Ranks[num].Area = 0;
                }
                if (rankState.Ranks[num].Score < 0)
                {
                    rankState.Ranks[num].Score = 0;
                }

                GameObject bg = rank[num].transform.GetChild(0).gameObject;
                //	名前
                text = bg.transform.GetChild(1).GetComponent<Text>();
                text.transform.localPosition = new Vector2(94, 0);
                // A score of 0 marks an empty place: the name, area and score cells show dashes
                // instead.
                text.text = (rankState.Ranks[num].Score > 0) ? rankState.Ranks[num].Name : "----------------";

                //	エリア
                text = bg.transform.GetChild(2).GetComponent<Text>();
                text.transform.localPosition = new Vector2(362, 0);
                text.text = (rankState.Ranks[num].Score > 0) ? UiStatus.areaTable[rankState.Ranks[num].Area] : "------";

                //	獲得スコア
                text = bg.transform.GetChild(3).GetComponent<Text>();
                // The unit after the score follows rankingTotalMode: the ball unit for 0, the
                // count unit otherwise.
                text.text = ((rankState.Ranks[num].Score > 0) ? rankState.Ranks[num].Score.ToString() : "-------") + " " + ((UiStatus.rankingTotalMode == 0) ? "玉" : "回");
            }
        }
        else
        {
            digitalNumber.Number = 0;

            UiStatus.MyScore[] rankState;
            if (UiStatus.rankingTotalMode == 0)
            {
                // Sorts a copy so the highest score comes first, and rows follow positions in this
                // array. It must hold at least 100 entries.
                rankState = UiStatus.myScore.OrderByDescending(n => n.haveBalls).ToArray();
            }
            else
            {
                rankState = UiStatus.myScore.OrderByDescending(n => n.hitsCount).ToArray();
            }

            visitObj = GameObject.Find("tabContainer1/Tabs");
            tabStatus = visitObj.transform.FindChild("Tab1").gameObject;
            tabStatus.GetComponent<Button>().interactable = false;
            tabStatus.GetComponent<Image>().color = new Color32(128, 128, 128, 255);

            tabStatus = visitObj.transform.FindChild("Tab2").gameObject;
            tabStatus.GetComponent<Button>().interactable = false;
            tabStatus.GetComponent<Image>().color = new Color32(128, 128, 128, 255);

            visitObj.transform.FindChild("TabSelected1").GetComponent<Image>().color = new Color32(128, 128, 128, 255);
            visitObj.transform.FindChild("TabSelected2").GetComponent<Image>().color = new Color32(128, 128, 128, 255);
            for (int num = 0; num < 100; num++)
            {
                GameObject bg = rank[num].transform.GetChild(0).gameObject;
                DateTime dt = rankState[num].dateTime;
                // Entries with a year of 1900 or earlier count as unused, and their three cells
                // are blanked. A default DateTime, with year 1, falls in this case.
                if (dt.Year > 1900)
                {
                    //	日付
                    text = bg.transform.GetChild(1).GetComponent<Text>();
                    text.transform.localPosition = new Vector2(128, 0);
                    text.text = string.Format("{0:0000}/{1:00}/{2:00}", dt.Year, dt.Month, dt.Day);

                    //	時刻
                    text = bg.transform.GetChild(2).GetComponent<Text>();
                    text.transform.localPosition = new Vector2(328, 0);
                    text.text = string.Format("{0:00}:{1:00}", dt.Hour, dt.Minute);

                    //	獲得スコア
                    text = bg.transform.GetChild(3).GetComponent<Text>();
                    if (UiStatus.rankingTotalMode == 0)
                    {
                        text.text = string.Empty + rankState[num].haveBalls;
                    }
                    else
                    {
                        text.text = string.Empty + rankState[num].hitsCount;
                    }
                }
                else
                {
                    for (int j = 1; j <= 3; j++)
                    {
                        text = bg.transform.GetChild(j).GetComponent<Text>();
                        text.text = string.Empty;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Each setter stores its mode in UiStatus, so the choice persists, and then redraws at once.
    /// </summary>
    public void setRankingAreaMode(int mode)
    {
        UiStatus.rankingAreaMode = mode;
        setScreenDraw();
    }
    public void setRankingInfoMode(int mode)
    {
        UiStatus.rankingInfoMode = mode;
        setScreenDraw();
    }
    public void setRankingTotalMode(int mode)
    {
        UiStatus.rankingTotalMode = mode;
        setScreenDraw();
    }
}
