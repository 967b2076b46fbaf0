/*
 * Reads and writes the game settings held in the shared UiStatus.settingData and switches between
 * the play-data panels. Radio button groups read a setting as an int through GetValue and write it
 * back through the Change methods. Text labels read a display string through GetValueText. The
 * toggle methods flip booleans in place. Because the values live in static state, every reader of
 * UiStatus sees a change at once. Start loads the saved score through FileCtrl and finds the
 * ScreenManager on the object named "_MainCanvas".
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// S.T.D. Player setting.
/// </summary>
public class PlayerSettingsManager : MonoBehaviour {
    /// <summary>
    /// The sm.
    /// </summary>
    ScreenManager sm;

    public GameObject playDataBasis;    /// 統計情報　パネル
    public GameObject playDataIncom;    /// 収支統計 パネル
    public GameObject playDataHistory;    /// コイン貸出履歴 パネル
    public GameObject playDataGraph;    /// 収支グラフ パネル
    
    /// <summary>
    /// Start this instance.
    /// </summary>
    void Start () {
        FileCtrl fc = new FileCtrl();
        fc.loadMyScore();
        sm = GameObject.Find("_MainCanvas").GetComponent<ScreenManager>();
    }

    /// <summary>
    /// Update this instance.
    /// </summary>
    void Update () {
        if (Input.GetKeyDown(KeyCode.Escape) && !sm.IsAnyDialogActive()) {
        }
    }

    /// Reset STD game settings.
    public void Reset_STD_GameSetting() {
        // Only the five numeric settings are reset, and the boolean switches keep their current
        // values. A rate of 40 is later shown by GetValueText as 4.0.
        ChangeExchangeRate(40);
        ChangeNormalOdds(319);
        ChangeHiprobOdds(31);
        ChangeReserveStop(0);
        ChangeLendCount(500);
    }

    /// Gets the value.
    public int GetValue(playDataType type) {
        // Booleans come back as 1 for true and 0 for false, so radio options with values 0 and 1
        // can match them. Types without a case return 0.
        switch (type) {
            case playDataType.exchangeRate:
                return UiStatus.settingData.exchangeRate;

            case playDataType.normalOdds:
                // In trial mode the stored odds are ignored and 50 is reported instead, so a radio
                // group shows the option for 50 as chosen.
                if (UiStatus.isTrial) {
                    return 50;
                }
                else {
                    return UiStatus.settingData.normalOdds;
                }

            case playDataType.hiprobOdds:
                return UiStatus.settingData.hiprobOdds;

            case playDataType.hispeedMode:
                return UiStatus.settingData.hispeedMode ? 1 : 0;

            case playDataType.reserveStop:
                return UiStatus.settingData.reserveStop;

            case playDataType.reachStop:
                return UiStatus.settingData.reachStop ? 1 : 0;

            case playDataType.jackpotSkip:
                // In trial mode jackpot skip is always reported as on, whatever is stored.
                if (UiStatus.isTrial) {
                    return 1;
                }
                else {
                    return UiStatus.settingData.jackpotSkip ? 1 : 0;
                }

            case playDataType.lendCount:
                return UiStatus.settingData.lendCount;

            case playDataType.autoLend:
                return (UiStatus.settingData.autoLend) ? 1 : 0;

            case playDataType.autoZoom:
                return (UiStatus.settingData.autoZoom) ? 1 : 0;

            case playDataType.backLight:
                return (UiStatus.settingData.backLight) ? 1 : 0;

            case playDataType.se:
                return (UiStatus.settingData.se) ? 1 : 0;

            default:
                break;
        }
        return 0;
    }

    /// Gets the value text.
    public string GetValueText(playDataType type) {
        // Only the numeric settings get display text. Every other type, including each boolean,
        // gives an empty string.
        switch (type) {
            case playDataType.exchangeRate:
                // The rate is kept in tenths, so a stored 40 is shown as "4.0" followed by a fixed
                // suffix.
                return string.Format("{0:0.0}\u6d77$/\u7389", UiStatus.settingData.exchangeRate / 10.0f);

            case playDataType.normalOdds:
                // Odds are shown as a fraction, so a stored 319 becomes "1/319".
                return "1/" + UiStatus.settingData.normalOdds.ToString();

            case playDataType.hiprobOdds:
                return "1/" + UiStatus.settingData.hiprobOdds.ToString();

            case playDataType.reserveStop:
                // A reserve stop of zero gets a fixed word instead of a number. Any other value is
                // shown as the number plus a suffix.
                if (UiStatus.settingData.reserveStop == 0) {
                    return "\u306a\u3057";
                }
                else {
                    return UiStatus.settingData.reserveStop.ToString() + "\u7389";
                }

            case playDataType.lendCount:
                return UiStatus.settingData.lendCount.ToString() + "\u6d77$";

            default:
                break;
        }
        return string.Empty;
    }


    /// Changes the exchange rate.
    public void ChangeExchangeRate(int rate) {
        // No range check is made here or in the other numeric Change methods, so the value is
        // stored exactly as given.
        UiStatus.settingData.exchangeRate = rate;
    }


    /// Changes the normal odds.
    public void ChangeNormalOdds(int odds) {
        UiStatus.settingData.normalOdds = odds;
    }

    /// Changes the hiprob odds.
    public void ChangeHiprobOdds(int odds) {
        UiStatus.settingData.hiprobOdds = odds;
    }


    /// Changes the hispeed mode.
    public void ChangeHispeedMode() {
        // The toggle methods take no argument and invert the stored flag, so calling one twice
        // restores the original value.
        UiStatus.settingData.hispeedMode = !UiStatus.settingData.hispeedMode;
    }

    /// Changes the reserve stop.
    public void ChangeReserveStop(int stopSize) {
        UiStatus.settingData.reserveStop = stopSize;
    }

    /// Changes the reach stop.
    public void ChangeReachStop() {
        UiStatus.settingData.reachStop = !UiStatus.settingData.reachStop;
    }

    /// Changes the jackpot skip.
    public void ChangeJackpotSkip() {
        UiStatus.settingData.jackpotSkip = !UiStatus.settingData.jackpotSkip;
    }


    /// Changes the value of lend count.
    public void ChangeLendCount(int value) {
        UiStatus.settingData.lendCount = value;
    }


    /// Changes the auto lend.
    public void ChangeAutoLend() {
        UiStatus.settingData.autoLend = !UiStatus.settingData.autoLend;
    }

    /// Changes the auto zoom.
    public void ChangeAutoZoom() {
        UiStatus.settingData.autoZoom = !UiStatus.settingData.autoZoom;
    }

    /// Changes the back light.
    public void ChangeBackLight() {
        UiStatus.settingData.backLight = !UiStatus.settingData.backLight;
    }

    /// Changes the se.
    public void ChangeSE() {
        UiStatus.settingData.se = !UiStatus.settingData.se;
    }


    /// <summary>
    /// 共通設定 遊戯モード選択
    /// </summary>
    public void setPlayMode(int mode) {
        // Negative mode numbers are ignored and leave the current mode unchanged.
        if (mode >= 0) UiStatus.playMode = mode;
    }
    /// <summary>
    /// 共通設定 継続確定遊戯モード選択
    /// </summary>
    public void setContinueMode(int mode) {
        // As with setPlayMode, a negative number keeps the current continue mode.
        if (mode >= 0) UiStatus.continueMode = mode;
    }

    /// <summary>
    /// 収支情報閲覧情報タブ切替制御
    /// </summary>
    public void setPlayDataTab(int tab) {
        // Tabs 0 to 3 each show exactly one of the four panels and hide the rest. Any other number
        // leaves all panels as they are.
        switch (tab) {
        // Panel [基本データ]: クリック時処理
        case 0:
            playDataBasis.SetActive(true );
            playDataIncom.SetActive(false);
            playDataHistory.SetActive(false);
            playDataGraph.SetActive(false);
            break;
        // Panel [収支統計]: クリック時処理
        case 1:
            playDataBasis.SetActive(false);
            playDataIncom.SetActive(true );
            playDataHistory.SetActive(false);
            playDataGraph.SetActive(false);
            break;
        // Panel [借用履歴]: クリック時処理
        case 2:
            playDataBasis.SetActive(false);
            playDataIncom.SetActive(false);
            playDataHistory.SetActive(true );
            playDataGraph.SetActive(false);
            break;
        // Panel [収支グラフ]: クリック時処理
        case 3:
            playDataBasis.SetActive(false);
            playDataIncom.SetActive(false);
            playDataHistory.SetActive(false);
            playDataGraph.SetActive(true );
            break;
        }
    }

}
