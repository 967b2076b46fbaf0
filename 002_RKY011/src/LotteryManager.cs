/*
 * Draws lottery outcomes for held entries from weighted tables in DefineManager.
 * GetMainLotteryResult picks a rate key from the LotteryParam, decides hit or miss from the real
 * UI odds setting or from the 特図 category table, narrows a hit into a detail and group or a miss
 * into a group by held count, then picks a hendou group, a hendou pattern and an extend command.
 * Every weighted pick goes through GetLotteryResultIdx. Most tables are chosen by the name of the
 * current lotteryStatus, so the same draw can give different results in different states.
 * UiStatus.isTrial forces some outcomes for trial play.
 */
using System;
using System.Linq;
using UnityEngine;


[ExecuteInEditMode]
public class LotteryManager : SingletonMonoBehaviour<LotteryManager>
{
    public bool gijirenHendouFlg;
    public LotteryStatus lotteryStatus;
    /// <summary>
    /// This is the result for the spin in progress; HoryudamaManager.AppareGyogun and several
    /// LotteryResult properties read it.
    /// </summary>
    public LotteryResult currentLotteryResult;
    /// <summary>
    /// Built once by Initialize as a fixed miss result, with isGijirenLotteryResult set.
    /// </summary>
    public LotteryResult gijirenLotteryResult;
    /// <summary>
    /// Reads the singleton instance rather than this object, and is true only for 時短A and 時短B.
    /// </summary>
    public bool IsSenpukuState
    {
        get
        {
            switch (instance.lotteryStatus)
            {
                case LotteryStatus.時短A:
                case LotteryStatus.時短B:
                    return true;
            }
            return false;
        }
    }
    /// <summary>
    /// Needs DefineManager's tables loaded, because GetLotteryHendou reads them using the current
    /// lotteryStatus.
    /// </summary>
    public void Initialize()
    {
        float startTime = Time.realtimeSinceStartup;
        DebugManager.Log("メイン抽選モジュール初期化開始"
            , DebugLogLevel.INFO
            );
        currentLotteryResult = new LotteryResult();
        //ゆるフワモードを特定外れに固定する
        gijirenLotteryResult = new LotteryResult();
        gijirenLotteryResult.touraku = LotteryResultTouraku.はずれ;
        gijirenLotteryResult.tourakuDetail = LotteryResultTourakuDetail.はずれ;
        gijirenLotteryResult.tourakuGroup = LotteryResultTourakuGroup.はずれA;
        gijirenLotteryResult.hendouGroup = LotteryResultHendouGroup.完全はずれA;
        // The group is fixed, but the pattern row is still drawn by weight, so its description and
        // base command can differ between Initialize calls.
        var hendou = GetLotteryHendou(gijirenLotteryResult.hendouGroup);
        gijirenLotteryResult.hendouDescription = hendou.value;
        gijirenLotteryResult.hendouBaseCommand = hendou.key;
        //なし
        gijirenLotteryResult.hendouExtendCommand = "DB01";
        //ゆるフワモードの場合は、true
        gijirenLotteryResult.isGijirenLotteryResult = true;

        float processTime = Time.realtimeSinceStartup - startTime;
        DebugManager.Log("メイン抽選モジュール初期化所要時間=" + processTime * 1000f + "ms"
            , DebugLogLevel.INFO
            );
    }
    public static LotteryResult GetLotteryData(HoryudamaTokuzuType tokuzu)
    {
        var lp = new LotteryParam();
        lp.lotteryParamTokuzu = tokuzu;
        // The count is read before HoryudamaManager enqueues the new entry, so it counts only the
        // entries already held.
        lp.horyudamaCount = SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count;

        // 確変 and 突確 draw at the 高確 rate; every other status uses 通常.
        if (instance.lotteryStatus == LotteryStatus.確変 || instance.lotteryStatus == LotteryStatus.突確)
        {
            lp.lotteryParamRate = LotteryParamRate.高確;
        }
        else
        {
            lp.lotteryParamRate = LotteryParamRate.通常;
        }

        var res = GetMainLotteryResult(lp);

        //サブ抽選モジュールに寿命・演出タイミングを詰める
        SubLotteryManager.SubLotterySakiyomi(res);
        return res;
    }
    /// <summary>
    /// Marks the first held 特定大当り16R entry as the appare entry and queues commands for it. First
    /// throws if no such entry is held.
    /// </summary>
    public static void LotteryAppareGyogun()
    {
        int appareGyogunHorydamaNo = -1;
        //先頭の当選演出保留を拾う
        var data = SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.First(h => h.lotteryResult.tourakuGroup == LotteryResultTourakuGroup.特定大当り16R);
        //あっぱれ魚群フラグを立てる
        data.lotteryResult.isAppareGyogun = true;
        // This is the 1-based queue position, the same numbering that GetHoryudamaTypeCommand
        // uses. Because isAppareGyogun is now set, the type command gets suffix "6".
        appareGyogunHorydamaNo = SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.ToList().IndexOf(data) + 1;
        string horyudamaType = HoryudamaManager.GetHoryudamaTypeCommand(data, appareGyogunHorydamaNo);
        DebugManager.Log("あっぱれ魚群当選保留No=" + appareGyogunHorydamaNo + " cmd=" + horyudamaType
            , DebugLogLevel.INFO
            );
        // These fixed commands are queued in order before the type command for the marked entry.
        string cmds = "D441 D141 D181 D1C1 D201 D241 D281 D2C1 D301";
        cmds.Split(' ').ToList().ForEach(c =>
        {
            CommandManager.QueueCommand(c);
        });
        CommandManager.QueueCommand(horyudamaType);
    }
    public static LotteryResult GetMainLotteryResult(LotteryParam param)
    {
        LotteryResult result = new LotteryResult();
        result.param = param;
        //抽選分類を取得する
        LotteryParamRateType key = LotteryParamRateType.低1;
        if (param.lotteryParamRate == LotteryParamRate.通常 && param.lotteryParamTokuzu == HoryudamaTokuzuType.特図1)
        {
            key = LotteryParamRateType.低1;
        }
        else if (param.lotteryParamRate == LotteryParamRate.通常 && param.lotteryParamTokuzu == HoryudamaTokuzuType.特図2)
        {
            key = LotteryParamRateType.低2;
        }
        else if (param.lotteryParamRate == LotteryParamRate.高確 && param.lotteryParamTokuzu == HoryudamaTokuzuType.特図1)
        {
            key = LotteryParamRateType.高1;
        }
        else if (param.lotteryParamRate == LotteryParamRate.高確 && param.lotteryParamTokuzu == HoryudamaTokuzuType.特図2)
        {
            key = LotteryParamRateType.高2;
        }

        if (UIManager.HasRealUI)
        {
            //本番UIの判定をする
            playDataType pdt = (key == LotteryParamRateType.低1 || key == LotteryParamRateType.低2) ? playDataType.normalOdds : playDataType.hiprobOdds;
            // Random.Range with ints excludes the max, so dice runs from 0 to odds-1 and only 0
            // hits; a setting of 200 gives 1/200. A setting of 1 makes every draw a hit.
            int dice = UnityEngine.Random.Range(0, SingletonMonoBehaviour<UIManager>.instance.playerSettingManager.GetValue(pdt));
            result.touraku = dice == 0 ? LotteryResultTouraku.あたり : LotteryResultTouraku.はずれ;
            DebugManager.Log("本番用UI:あたり率=1/" + SingletonMonoBehaviour<UIManager>.instance.playerSettingManager.GetValue(pdt) + ":" + pdt.ToString() + " dice=" + dice
                , DebugLogLevel.INFO
                );
        }
        else
        {
            // The table value must be an exact member name of LotteryResultTouraku, or Enum.Parse
            // throws.
            result.touraku = (LotteryResultTouraku)Enum.Parse(typeof(LotteryResultTouraku), GetLotteryCategory(LotteryCategory.特図, key.ToString()));
        }
        //止め当選ビデオ用
        if (UiStatus.isTrial)
        {
            UiStatus.trial_LotCount++;
            // In trial play every 100th draw is forced to hit, counted through the static
            // UiStatus.trial_LotCount.
            if (UiStatus.trial_LotCount >= 100)
            {
                UiStatus.trial_LotCount = 0;
                result.touraku = LotteryResultTouraku.あたり;
            }
        }

        LotteryResultTourakuGroup tourakuGroup;
        switch (result.touraku)
        {
            case LotteryResultTouraku.あたり:
                // The detail table is keyed by the tokuzu name, so the two tokuzu have separate
                // hit distributions.
                result.tourakuDetail = (LotteryResultTourakuDetail)Enum.Parse(typeof(LotteryResultTourakuDetail), GetLotteryCategory(LotteryCategory.あたり種類, param.lotteryParamTokuzu.ToString()));

                //止め当りビデオ用
                if (UiStatus.isTrial)
                {
                    if (param.lotteryParamTokuzu == HoryudamaTokuzuType.特図1)
                    {
                        result.tourakuDetail = LotteryResultTourakuDetail.特図1＿16R特定時短有図柄1;
                    }
                    else
                    {
                        result.tourakuDetail = LotteryResultTourakuDetail.特図2＿16R特定時短有図柄1;
                    }
                }


                //昇格抽選
                if (result.tourakuDetail == LotteryResultTourakuDetail.特図1＿16R特定時短有図柄1 || result.tourakuDetail == LotteryResultTourakuDetail.特図2＿16R特定時短有図柄1)
                {
                    // The promotion draw uses key "0" and happens only for the 図柄1 16R details;
                    // any table value other than "昇格" means no promotion.
                    result.isRoundEDShokaku = (GetLotteryCategory(LotteryCategory.昇格, "0") == "昇格");
                    if (UiStatus.isTrial)
                    {
                        result.isRoundEDShokaku = false;
                    }
                }

                switch (result.tourakuDetail)
                {
                    case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄1:
                    case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄1:
                        // A promoted 図柄1 hit is grouped as 通常大当り16R, while isRoundEDShokaku still
                        // marks it as kakuhen for the LotteryResult properties.
                        if (result.isRoundEDShokaku)
                        {
                            tourakuGroup = LotteryResultTourakuGroup.通常大当り16R;
                        }
                        else
                        {
                            tourakuGroup = LotteryResultTourakuGroup.特定大当り16R;
                        }
                        break;
                    case LotteryResultTourakuDetail.特図1＿16R通常時短有図柄1:
                    case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄3:
                    case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄4:
                    case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄5:
                    case LotteryResultTourakuDetail.特図2＿16R通常時短有図柄1:
                    case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄3:
                    case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄4:
                    case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄5:
                        tourakuGroup = LotteryResultTourakuGroup.通常大当り16R;
                        break;
                    case LotteryResultTourakuDetail.特図1＿16R特定時短有図柄2:
                    case LotteryResultTourakuDetail.特図2＿16R特定時短有図柄2:
                        tourakuGroup = LotteryResultTourakuGroup.JUB;
                        break;
                    case LotteryResultTourakuDetail.特図1＿2R特定時短有図柄1:
                    case LotteryResultTourakuDetail.特図2＿2R特定時短有図柄1:
                        tourakuGroup = LotteryResultTourakuGroup.特定大当り2R;
                        break;
                    // Any detail not listed above throws, so new detail values in the table need a
                    // case here.
                    default: throw new Exception("DoLottery:例外");
                }
                break;
            case LotteryResultTouraku.はずれ:
                // A miss is split into a group by how many entries are already held.
                tourakuGroup = GetLotteryHazureResult(param.horyudamaCount);
                break;
            default: throw new Exception("DoLottery:例外");
        }
        result.tourakuGroup = tourakuGroup;
        result.hendouGroup = (LotteryResultHendouGroup)Enum.Parse(typeof(LotteryResultHendouGroup), GetLotteryHendouPattern(result.tourakuGroup.ToString()));
        //止め当選ビデオ用
        if (UiStatus.isTrial)
        {
            // Trial 特定大当り16R hits take a roll from 0 to 124: 0–62 (63/125), 63–84 (22/125), 85–102
            // (18/125), 103–117 (15/125) and 118–124 (7/125).
            var tzukai = 0;
            if (result.touraku == LotteryResultTouraku.あたり && result.tourakuGroup == LotteryResultTourakuGroup.特定大当り16R)
            {
                tzukai = UnityEngine.Random.Range(0, 125);
                if (tzukai < 63)
                {
                    result.hendouGroup = LotteryResultHendouGroup.スーパーS2当り;
                }
                else if (tzukai < 85)
                {
                    result.hendouGroup = LotteryResultHendouGroup.スーパーS2当り_昇格スクロール;
                }
                else if (tzukai < 103)
                {
                    result.hendouGroup = LotteryResultHendouGroup.スーパーW2前当り;
                }
                else if (tzukai < 118)
                {
                    result.hendouGroup = LotteryResultHendouGroup.スーパーW4後当り;
                }
                else
                {
                    result.hendouGroup = LotteryResultHendouGroup.スーパーW6当り;
                }
            }
        }

        var hendouParam = GetLotteryHendou(result.hendouGroup);
        result.hendouDescription = hendouParam.value;
        result.hendouBaseCommand = hendouParam.key;
        //ゆるフワ要求命令は実行回転数のリーチ状態に依存するので(ヒキタ等)、この時点では無効で設定しておき、使用時に決定する
        result.isGijiren = false;
        // This is the default extend command whenever the normal-reach branch below does not
        // replace it.
        result.hendouExtendCommand = "DB01";
        if (result.isGijiren)
        {
            result.hendouExtendCommand = "DB15";
        }
        //ゆるフワ中の特殊コマンド対応
        else if (result.IsNormalReach && !result.IsNormalLimitOver)
        {
            // The value can be null when no extend row matches the base command and the 特定 flag.
            result.hendouExtendCommand = GetLotteryHendouExtend(result.hendouBaseCommand, result.tourakuGroup == LotteryResultTourakuGroup.特定大当り16R);
        }

        return result;
    }

    /// <summary>
    /// Single throws unless exactly one sheet has the name. If no row matches the key, the weights
    /// sum to 0 and idx is -1, so list[-1] throws.
    /// </summary>
    public static string GetLotteryCategory(LotteryCategory lotteryType, string key)
    {
        //指定された種類の抽選定義を選択
        var category = SingletonMonoBehaviour<DefineManager>.instance.lotteryCategoryDefine.sheets.Single(s => s.name == lotteryType.ToString());
        //キーが一致する物だけのリストを取得
        var list = category.list.Where(p => p.key == key.ToString()).ToList();
        //当選確率定義から当抽選結果インデックスを取得する
        int idx = GetLotteryResultIdx(list.Select(s => s.weight).ToArray());
        return list[idx].value;
    }
    /// <summary>
    /// Rows are filtered by the tourakuGroup name within the sheet of the current lotteryStatus;
    /// the chosen value must be a LotteryResultHendouGroup member name.
    /// </summary>
    public static string GetLotteryHendouPattern(string key)
    {
        //指定された種類の抽選定義を選択
        var category = SingletonMonoBehaviour<DefineManager>.instance.lotteryHendouPatternDefine.sheets.Single(s => s.name == instance.lotteryStatus.ToString());
        //指定された当選グループの完全外れ定義だけをリストにしたものを取得
        var list = category.list.Where(p => p.key == key).ToList();
        //当選確率定義から当抽選結果インデックスを取得する
        int idx = GetLotteryResultIdx(list.Select(s => s.weight).ToArray());
        return list[idx].value;
    }
    /// <summary>
    /// Each row holds one weight per hendou group, indexed by the enum's integer value, so the
    /// column order must follow the enum order.
    /// </summary>
    public static LotteryHendouDefine.Param GetLotteryHendou(LotteryResultHendouGroup group)
    {
        int groupIdx = (int)group;
        //指定された種類の演出定義を選択
        var hendou = SingletonMonoBehaviour<DefineManager>.instance.lotteryHendouDefine.sheets.Single(s => s.name == instance.lotteryStatus.ToString());
        var list = hendou.list;
        //当選確率定義から当抽選結果インデックスを取得する
        int idx = GetLotteryResultIdx(list.Select(s => s.weights[groupIdx]).ToArray());
        return list[idx];
    }
    public static string GetLotteryHendouExtend(string hendouCommand, bool isTokuteiAtari)
    {
        //指定された種類の抽選定義を選択

        var hendouExtend = SingletonMonoBehaviour<DefineManager>.instance.lotteryHendouExtendDefine.sheets.Single(s => s.name == instance.lotteryStatus.ToString());
        //指定された当選グループの完全外れ定義だけをリストにしたものを取得
        var param = hendouExtend.list.SingleOrDefault(s => s.isTokuteiAtari == isTokuteiAtari && s.key == hendouCommand);
        if (param == null)
        {
            return null;
        }

        //当選確率定義から当抽選結果インデックスを取得する
        int idx = GetLotteryResultIdx(param.weights);
        // For idx 10 this gives 11, hex "b", padded and uppercased to "DB0B". An all-zero weight
        // row gives idx -1 and so "DB00".
        return "DB" + Convert.ToString(idx + 1, 16).PadLeft(2, '0').ToUpper();
    }

    public static LotteryResultTourakuGroup GetLotteryHazureResult(int horyudamaCount)
    {
        //指定された種類の抽選定義を選択
        var category = SingletonMonoBehaviour<DefineManager>.instance.lotteryCategoryHazureDefine.sheets.Single(s => s.name == instance.lotteryStatus.ToString());
        //指定された当選グループの完全外れ定義だけをリストにしたものを取得
        var hazure = category.list.SingleOrDefault(p => p.key == horyudamaCount.ToString());
        //当選確率定義から当抽選結果インデックスを取得する
        int idx = GetLotteryResultIdx(hazure.weights);
        // The index is cast straight to the enum, so weight columns must follow
        // LotteryResultTourakuGroup order.
        return (LotteryResultTourakuGroup)idx;
    }
    /// <summary>
    /// Walks the weights, subtracting each one from a roll until the roll falls inside one. For
    /// weights [3,0,5] the roll is 0–7: 0–2 returns 0, and 3–7 skips index 1 and returns 2. It
    /// returns -1 when the total is zero or less.
    /// </summary>
    public static int GetLotteryResultIdx(int[] weights)
    {
        int total = weights.Sum();
        if (total <= 0)
        {
            return -1;
        }
        int dice = UnityEngine.Random.Range(0, total);
        for (int i = 0; i < weights.Length; i++)
        {
            var weight = weights[i];
            if (weight == 0)
                continue;         // この場所は使用しない

            if (weight <= dice)
            {
                dice -= weight;
            }
            else
            {
                return i;
            }
        }
        throw new Exception("GetLotteryResultIdx:失敗");
    }
    /// <summary>
    /// Uses the same weighted walk as GetLotteryResultIdx but returns a readable label; with an
    /// empty list the label has no value part.
    /// </summary>
    public static string GetLotteryResultTest(LotteryCategory lotteryType, LotteryParamRateType key, bool isIncludeDice = false)
    {
        string result = "抽選結果(" + lotteryType + "," + key + ")";
        //指定された種類の抽選定義を選択
        var category = SingletonMonoBehaviour<DefineManager>.instance.lotteryCategoryDefine.sheets.Single(s => s.name == lotteryType.ToString());
        //キーが一致する物だけのリストを取得
        var list = category.list.Where(p => p.key == key.ToString()).ToList();
        //当選確率定義から当抽選結果インデックスを取得する
        int total = list.Sum(s => s.weight);
        int dice = UnityEngine.Random.Range(0, total);
        if (isIncludeDice)
        {
            result += dice + "/" + total;
        }
        foreach (var param in list)
        {
            if (param.weight <= dice)
            {
                dice -= param.weight;
            }
            else
            {
                result += ":" + param.value;
                break;
            }
        }
        return result;
    }
}
