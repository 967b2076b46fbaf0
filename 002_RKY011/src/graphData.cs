/*
 * Fills a BendGraph from UiStatus.balanceArray each time this object is enabled. It plots either
 * ball counts or balance against time divided by 3600. Valid entries are those before the first
 * one with a negative type, and each gets a marker chosen from its type. One End point, built from
 * balancePayment and Util.pauseTime, is appended after them. OnEnable caches the parent's alpha
 * tween and four tab images, then calls setSceneDraw, which is public and can be called again to
 * redraw.
 */
using UnityEngine;
using UnityEngine.UI;

//局部画像情報を抜き出すために利用

public class graphData : MonoBehaviour
{
    private Image[] image = null;
    private Image[] tabs = null;
    private uTools.uTweenAlpha ta = null;

    // Use this for initialization
    void Start()
    {

    }

    void Update()
    {
    }

    void OnEnable()
    {
        //画面が切り替わったら読み込んでの

        ta = transform.parent.GetComponent<uTools.uTweenAlpha>();

        tabs = new Image[4];
        tabs[0] = transform.FindChild("tabContainer/Tabs/Tab1").GetComponent<Image>();
        tabs[1] = transform.FindChild("tabContainer/Tabs/Tab2").GetComponent<Image>();
        tabs[2] = transform.FindChild("tabContainer/Tabs/TabSelected1").GetComponent<Image>();
        tabs[3] = transform.FindChild("tabContainer/Tabs/TabSelected2").GetComponent<Image>();

        setSceneDraw();    //１回目は通常、貸しよりもわかりやすいようにしている
    }

    //関数化
    public void setSceneDraw()
    {

        //表示の切り替え
        Text countText = GameObject.Find("BallCountText").GetComponent<Text>();

        // Follows the same flag as the plotted values: 0 means ball counts, and any other value
        // means balance.
        countText.text = (UiStatus.haveBallsOrBalance == 0) ? "玉" : "海$";

        //有効配列カウント
        int arrayCount = 0;
        // Stops at the first negative type. For example, types 0, 1, 2, -1 give arrayCount 3. If
        // no type is negative, the count equals BALANCE_ARRAY_N.
        for (; arrayCount < UiStatus.BALANCE_ARRAY_N; arrayCount++)
        {
            if (UiStatus.balanceArray[arrayCount].type < 0)
            {
                break;
            }
        }

        var _s = GameObject.Find("PlayDataGraph/GraphPanel/Graph").GetComponent<BendGraph>();
        _s.InitGraph();
        // Sizes the array to the valid entries plus one extra slot for the End point written after
        // the loop.
        System.Array.Resize(ref _s._Points, arrayCount + 1);

        int _p;
        Vector2 _v;
        float _posX;
        for (_p = 0; _p < arrayCount; _p++)
        {
            // For example, a time of 5400 gives x = 1.5.
            _posX = UiStatus.balanceArray[_p].time / (60.0f * 60.0f);

            //球か海かスイッチをして代入
            if (UiStatus.haveBallsOrBalance == 0)
            {
                _v = new Vector2(_posX, UiStatus.balanceArray[_p].haveBalls);
            }
            else
            {

                if (UiStatus.playMode == 0)
                {
                    // In playMode 0 the balance is shifted down by 12000. The final point matches
                    // this through usedMonay.
                    _v = new Vector2(_posX, UiStatus.balanceArray[_p].balance - 12000);
                }
                else
                {
                    _v = new Vector2(_posX, UiStatus.balanceArray[_p].balance);

                }

                // In balance mode the first point is pinned to y = 0 whatever its stored balance.
                // Ball mode keeps the stored value.
                if (_p == 0)
                {
                    _v = new Vector2(_posX, 0);
                }
            }

            // Any type other than 0, 1 or 2 keeps the Kakuhen default. Negative types never reach
            // here.
            GraphMarkerType _g = GraphMarkerType.Kakuhen;
            switch (UiStatus.balanceArray[_p].type)
            {
                case 0:
                    _g = GraphMarkerType.None;
                    break;
                case 1:
                    _g = GraphMarkerType.Normal;
                    break;
                case 2:
                    _g = GraphMarkerType.Kakuhen;
                    break;
                default:
                    break;
            }

            _s._Points[_p] = new GraphPointStruct(_v, _g);

        }

        //終了時点を追加で入れる

        _posX = (float)Util.pauseTime.TotalSeconds / (60.0f * 60.0f);

        // After the loop, _p equals arrayCount, which indexes the extra slot.
        if (UiStatus.haveBallsOrBalance == 0)
        {
            // For example, buy 1000, used 800 and get 300 give 500.
            int t = UiStatus.balancePayment.buyBalls - UiStatus.balancePayment.usedBalls + UiStatus.balancePayment.getBalls;
            _v = new Vector2(_posX, t);
        }
        else
        {
            if (UiStatus.playMode == 0)
            {
                // This writes into the shared balancePayment, not a local copy.
                UiStatus.balancePayment.usedMonay = 12000;
            }
            // For example, buy 1000, get 500 and used 300 give 1200 balls. With exchangeRate 40
            // that is 48000 / 10 = 4800, and minus 12000 gives -7200. The int cast truncates
            // toward zero.
            int t = (int)(((UiStatus.balancePayment.buyBalls + UiStatus.balancePayment.getBalls - UiStatus.balancePayment.usedBalls) * UiStatus.settingData.exchangeRate) / 10f) - UiStatus.balancePayment.usedMonay;
            _v = new Vector2(_posX, t);
        }

        _s._Points[_p] = new GraphPointStruct(_v, GraphMarkerType.End);

        // Runs only after every point, including End, has been written.
        _s.UpdateData();
    }

}
