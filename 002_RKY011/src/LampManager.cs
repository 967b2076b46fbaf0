/*
 * Singleton front end for the LED engine. Initialize must run before ClearLamp or SetLampPattern,
 * because both call the engine without a null check. Initialize also hooks the reach event that
 * picks a pattern. UpdateFrame drives the engine with the frame time once the simulator is
 * initialized. LedEngine_Data reads rate as a divisor for RGB add sprites.
 */
using UnityEngine;
using LedDefs = FensaZo.LedDefs;
using LedEngine = FensaZo.LedEngine;

public class LampManager : SingletonMonoBehaviour<LampManager>
{
    /// <summary>
    /// LEDエンジン
    /// </summary>
    LedEngine ledEngine = null;

    public int nowLampId = -1;

    public int rate = 3;

    /// <summary>
    /// LED制御1個ずつ(simAgent)
    /// </summary>
    public void CallbackOne(LedEngine.PARTS_ATTR parts_attr, int no, int c)
    {
    }

    /// <summary>
    /// LED制御RGB(simAgent)
    /// </summary>
    public void CallbackRGB(LedEngine.PARTS_ATTR parts_attr, int no, int r, int g, int b)
    {
    }

    /// <summary>
    /// 点灯はしないが必要なフレーム関数内の記述はする
    /// 初期化もする
    /// </summary>
    public void ClearLamp()
    {
        //リセット
        ledEngine.Reset();
    }

    public void SetLampPattern(int id)
    {
        // nowLampId is set after the pattern loads, so GetNowLampId returns the last requested
        // number.
        ledEngine.SetLNO(id);
        nowLampId = id;
    }

    public int GetNowLampId()
    {
        return nowLampId;
    }

    public string[] GetLNOList()
    {
        return System.Enum.GetNames(typeof(LedDefs.LNO));
    }

    /// <summary>
    /// LEDエンジン初期化（シミュレータがUI画面初期化された時に呼ばれる）
    /// </summary>
    public void Initialize()
    {
        ledEngine = new LedEngine(CallbackOne, CallbackRGB);
        BindEvents();
    }

    /// <summary>
    /// LED遊技反映
    /// </summary>
    void BindEvents()
    {
        // Each call to Initialize adds another handler. The handler picks pattern 47 on a double
        // reach and 38 otherwise, but only while the round state is ハズレ.
        SingletonMonoBehaviour<EventHook>.instance.onNormaReach += () =>
        {
            //ハズレのときのみ
            if (SingletonMonoBehaviour<RoundManager>.instance.roundState == RoundState.ハズレ)
            {
                // リーチ状態チェック
                if (SingletonMonoBehaviour<ReelController>.instance.IsReachDouble())
                    SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(47);
                else
                    SingletonMonoBehaviour<LampManager>.instance.SetLampPattern(38);
            }
        };
    }


    /// <summary>
    /// フレーム更新（simLedAgent未使用化時はSimulatorManagerから呼ばれる。現状やっていない）
    /// </summary>
    public void UpdateFrame()
    {
        // Nothing advances until the simulator is initialized and Initialize has created the
        // engine.
        if (UiStatus.isSimulatorInitialized)
        {
            if (ledEngine != null)
            {
                ledEngine.Update(Time.deltaTime);
            }
        }
    }
}
