/*
 * Draws the settings panel, with four lend-rate buttons and a local-game image, from
 * UiStatus.settingDataForSend. OnEnable calls UiStatus.initialize, caches the two frames and
 * redraws. setLocal and setLendRate store a value and redraw, so the panel always matches the
 * stored settings.
 */
using UnityEngine;
using UnityEngine.UI;

public class Setting : ScreenBase
{
    GameObject mulObj;    //設定：倍率フレーム
    GameObject localObj;    //設定：地方ノードフレーム

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        if (IsBackKeyAccepted())
        {
            scr.BackToScreen();
        }
    }

    void OnEnable()
    {
        UiStatus.initialize();
        // The frames are looked up once and kept because they may be hidden later, and
        // GameObject.Find does not return inactive objects.
        if (mulObj == null)
        {
            mulObj = GameObject.Find("Panel/Image");
        }
        if (localObj == null)
        {
            localObj = GameObject.Find("Panel/ImageLocal");
        }
        setScreenDraw();
    }

    //表示更新
    public void setScreenDraw()
    {
        //レンダラーのテクスチャを差し替える
        int mode = UiStatus.playMode;
        string[,] textureTable = {
             {"setting_radio_0001_01_1","setting_radio_0002_01"},
             {"setting_radio_0001_01_2","setting_radio_0002_02"},
             {"setting_radio_0001_01_3","setting_radio_0002_03"},
             {"setting_radio_0001_01_4","setting_radio_0002_04"} };

        //通常時は固定
        if (mode == 0)
        {
            // In play mode 0 the rate is forced to the first option. Below, every rate Button
            // component is disabled, and buttons 2 to 4 are also greyed out.
            UiStatus.settingDataForSend.lendRate = 0;
        }

        //倍率
        for (int i = 1; i <= 4; i++)
        {
            //対象オブジェクト
            string objName = "Panel/RawImageRate" + i;
            GameObject bardObj = GameObject.Find(objName);
            Image barImg = bardObj.GetComponent<Image>();

            //テクスチャ反映
            int status = UiStatus.settingDataForSend.lendRate;
            // Column 1 of the texture table is the selected look. With lendRate 2, only
            // RawImageRate3 (i = 3) gets it, and the others get column 0.
            int value = ((status == i - 1) ? 1 : 0);
            barImg.sprite = Resources.Load<Sprite>("Texture/" + textureTable[i - 1, value]);

            if (mode == 0 && i != 1)
            {
                bardObj.GetComponent<Button>().interactable = false;
                barImg.color = new Color(0.5f, 0.5f, 0.5f);
            }
            else
            {
                bardObj.GetComponent<Button>().interactable = true;
                barImg.color = new Color(1f, 1f, 1f);
            }

            //有効状態を登録
            bardObj.GetComponent<Button>().enabled = ((mode == 0) ? false : true);
        }

        //地方ゲーム
        string[] userTextureTable = {
             "setting_img_0004_09","setting_img_0004_01","setting_img_0004_02","setting_img_0004_03","setting_img_0004_04",
             "setting_img_0004_05","setting_img_0004_06","setting_img_0004_07","setting_img_0004_08"
        };

        Image userImg = localObj.GetComponent<Image>();

        int uStatus = UiStatus.settingDataForSend.local;
        // A negative local value hides both the rate frame and the local image. Values from 0 to 8
        // index userTextureTable.
        if (uStatus >= 0)
        {
            userImg.sprite = Resources.Load<Sprite>("Texture/" + userTextureTable[uStatus]);

            mulObj.SetActive(true);
            localObj.SetActive(true);
        }
        else
        {
            mulObj.SetActive(false);
            localObj.SetActive(false);
        }
    }

    //製品地方設定
    public void setLocal(int local)
    {
        UiStatus.settingDataForSend.local = local;
        setScreenDraw();
    }

    //遊技倍率設定
    public void setLendRate(int rate)
    {
        UiStatus.settingDataForSend.lendRate = rate;
        setScreenDraw();
    }
}
