/*
 * Each class here runs one weighted draw on the shared int[] param array. Its Lottery reads a few
 * slots into a key tuple and finds that tuple in a key table with IndexOf. It then draws an index
 * from the weight row at the same position with LotteryManager.GetLotteryResultIdx and writes the
 * value at that index in values back into one or more param slots. Classes with numbered tables
 * first pick a key/weight pair from a mode slot, param[104] or param[103]. Every path returns an
 * empty string, and a set NoExecute flag, an unknown mode or an unmatched key ends the call
 * without writing. Slots written by some classes (538, 542, 563) are read as keys by others, so
 * the order in which they run on one array decides what those keys see.
 */
namespace SubLotteryMap
{

    /// <summary>
    /// Writes param[555] for the case described on its Lottery line. Five key tables and five
    /// weight maps, paired by number, cover the five modes accepted from param[104], and a single
    /// values table serves all of them.
    /// </summary>
    public class s_jap_cz_reachrenzoku1_scenario_nogyogun_jitan : MasterClass
    { int[][] lotteryWeightMap1; int[][] lotteryWeightMap2; int[][] lotteryWeightMap3; int[][] lotteryWeightMap4; int[][] lotteryWeightMap5;
        /// <summary>
        /// Row i of keysN and row i of lotteryWeightMapN belong together, because the position
        /// IndexOf finds in keysN is used directly as the row of lotteryWeightMapN. Both tables
        /// therefore need the same row count and order. Only values[0] is ever read.
        /// </summary>
        int[][] keys1; int[][] keys2; int[][] keys3; int[][] keys4; int[][] keys5;int[][] values;

        /// <summary>
        /// Reads slots 104, 397, 538, 2, 1 and 82, and writes only slot 555. If a makiezone class
        /// below ran earlier on the same array, param[538] may already hold its drawn value.
        /// </summary>
        public override string Lottery(int[] param) // 連続変動:1はずれ(弱)、シナリオ：【九蓮宝燈演出：無、漁群演出：無、実況演出：有】の場合
        {
            // When NoExecute is set the method returns before reading or writing param, so
            // param[555] keeps whatever it held.
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;int[][] keysMap;
            // The selector picks the table pair. Any code other than 1032, 1033, 1034, 1035 or
            // 1041 ends the call without a write. For example, 1035 selects lotteryWeightMap4 with
            // keys4.
            switch (param[104])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1035: // 各回転モード演出結果【ST】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                case 1041: // 各回転モード演出結果【時短】
                    lotteryMap = lotteryWeightMap5; keysMap = keys5;
                    break;
                default:
                    return "";
            }

            // The key is built from six slots in this fixed order, starting with the selector
            // itself, so the columns of each keysN row must follow the same order. Reordering
            // these reads changes which row matches.
            paramArr = new[]
            {
                param[104],
                param[397],
                param[538],
                param[2],
                param[1],
                param[82],
            };

            // A result of -1 means no key row matched this tuple. The method then returns without
            // drawing and leaves param[555] unchanged.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            // Example: with param[104]=1033 and a key match at row 4, the draw runs over
            // lotteryWeightMap2[4]; if it returns 2, param[555] becomes values[0][2]. All five
            // modes index the same values[0], so the positions of every weight row must line up
            // with that one row.
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // The result reaches the caller only through its array. Slot 555 is written here even
            // when the drawn value is 0, unlike the makiezone classes, which skip zeros.
            param[555] = values[0][idx];

            // Every path returns an empty string, so callers read the outcome from param, not from
            // the return value.
            return "";
        }

        }
    /// <summary>
    /// Follows the same flow as the class above, using the tables in its own fields, for the case
    /// named on its Lottery line. It checks NoExecute, chooses a table pair by param[104], builds a
    /// six-slot key and writes one drawn value to param[555].
    /// </summary>
    public class s_jap_cz_reachrenzoku1_scenario_nogyogun_low : MasterClass
    { int[][] lotteryWeightMap1; int[][] lotteryWeightMap2; int[][] lotteryWeightMap3; int[][] lotteryWeightMap4; int[][] lotteryWeightMap5;
        int[][] keys1; int[][] keys2; int[][] keys3; int[][] keys4; int[][] keys5;int[][] values;

        public override string Lottery(int[] param) // 連続変動:1はずれ(弱)、シナリオ：【九蓮宝燈演出：無、漁群演出：無、実況演出：無】の場合
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;int[][] keysMap;
            // This selector accepts 1035 and 1041 but not 1040, and it reads param[104]. The
            // hanabirazone scenario classes instead read param[103] and accept 1040.
            switch (param[104])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1035: // 各回転モード演出結果【ST】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                case 1041: // 各回転モード演出結果【時短】
                    lotteryMap = lotteryWeightMap5; keysMap = keys5;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[104],
                param[397],
                param[538],
                param[2],
                param[1],
                param[82],
            };

            // The lookup can rely on keysMap being set, because the default branch has already
            // returned for every other code.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // values[0] needs an entry at every index the draw can return from any of the five
            // maps, or this indexing throws.
            param[555] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// Writes param[555] for its own case and reads the same six slots as the reachrenzoku1
    /// classes. Only the tables held in its fields set it apart.
    /// </summary>
    public class s_jap_cz_reachrenzoku2_scenario_gyogun_high : MasterClass
    { int[][] lotteryWeightMap1; int[][] lotteryWeightMap2; int[][] lotteryWeightMap3; int[][] lotteryWeightMap4; int[][] lotteryWeightMap5;
        int[][] keys1; int[][] keys2; int[][] keys3; int[][] keys4; int[][] keys5;int[][] values;

        public override string Lottery(int[] param) // 連続変動:2はずれ(中)、シナリオ：【九蓮宝燈演出：漁群、実況演出：有】の場合
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;int[][] keysMap;
            // Example: param[104]=1041 selects lotteryWeightMap5 and keys5, while param[104]=1036
            // matches no case and returns with param untouched.
            switch (param[104])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1035: // 各回転モード演出結果【ST】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                case 1041: // 各回転モード演出結果【時短】
                    lotteryMap = lotteryWeightMap5; keysMap = keys5;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[104],
                param[397],
                param[538],
                param[2],
                param[1],
                param[82],
            };

            // The tuple still carries the selector first, so keys5 is searched with a tuple that
            // begins with 1041.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // A drawn value of 0 is written as well, because this class has no skip-on-zero rule.
            param[555] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// Reachrenzoku2 tables for the case named on its Lottery line. Each sibling class builds its
    /// own key array, so changing the key order here affects only this class's lookup.
    /// </summary>
    public class s_jap_cz_reachrenzoku2_scenario_gyogun_jitan : MasterClass
    { int[][] lotteryWeightMap1; int[][] lotteryWeightMap2; int[][] lotteryWeightMap3; int[][] lotteryWeightMap4; int[][] lotteryWeightMap5;
        int[][] keys1; int[][] keys2; int[][] keys3; int[][] keys4; int[][] keys5;int[][] values;

        public override string Lottery(int[] param) // 連続変動:2はずれ(中)、シナリオ：【九蓮宝燈演出：漁群、実況演出：無】の場合
        {
            // NoExecute is read on every call, so a change to it between calls takes effect on the
            // next one.
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;int[][] keysMap;
            switch (param[104])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1035: // 各回転モード演出結果【ST】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                case 1041: // 各回転モード演出結果【時短】
                    lotteryMap = lotteryWeightMap5; keysMap = keys5;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[104],
                param[397],
                param[538],
                param[2],
                param[1],
                param[82],
            };

            // param[397], param[2], param[1] and param[82] are not range-checked; any combination
            // missing from keysMap falls into the -1 branch below.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // Only slot 555 changes. Every other slot, including the six key slots, is left as it
            // was.
            param[555] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// Runs the same draw as the class above for the case named on its Lottery line, with its own
    /// tables.
    /// </summary>
    public class s_jap_cz_reachrenzoku2_scenario_gyogun_low : MasterClass
    { int[][] lotteryWeightMap1; int[][] lotteryWeightMap2; int[][] lotteryWeightMap3; int[][] lotteryWeightMap4; int[][] lotteryWeightMap5;
        int[][] keys1; int[][] keys2; int[][] keys3; int[][] keys4; int[][] keys5;int[][] values;

        public override string Lottery(int[] param) // 連続変動:2はずれ(中)、シナリオ：【九蓮宝燈演出：漁群、実況演出：無】の場合
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;int[][] keysMap;
            // Mode 1035 uses the fourth pair and 1041 the fifth; codes 1036 to 1040 reach the
            // default branch.
            switch (param[104])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1035: // 各回転モード演出結果【ST】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                case 1041: // 各回転モード演出結果【時短】
                    lotteryMap = lotteryWeightMap5; keysMap = keys5;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[104],
                param[397],
                param[538],
                param[2],
                param[1],
                param[82],
            };

            // The row found here indexes lotteryWeightMapN of the same mode only, never a map of
            // another mode.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // The index drawn from the mode-specific map is applied to the shared values[0].
            param[555] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// nogyogun_high tables for the reachrenzoku2 case on its Lottery line. The flow is unchanged:
    /// mode from param[104], six-slot key, one value into param[555].
    /// </summary>
    public class s_jap_cz_reachrenzoku2_scenario_nogyogun_high : MasterClass
    { int[][] lotteryWeightMap1; int[][] lotteryWeightMap2; int[][] lotteryWeightMap3; int[][] lotteryWeightMap4; int[][] lotteryWeightMap5;
        int[][] keys1; int[][] keys2; int[][] keys3; int[][] keys4; int[][] keys5;int[][] values;

        public override string Lottery(int[] param) // 連続変動:2はずれ(中)、シナリオ：【九蓮宝燈演出：無、漁群演出：無、実況演出：有】の場合
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;int[][] keysMap;
            // The five case labels must stay in step with the five numbered field pairs; each
            // label names exactly one pair.
            switch (param[104])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1035: // 各回転モード演出結果【ST】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                case 1041: // 各回転モード演出結果【時短】
                    lotteryMap = lotteryWeightMap5; keysMap = keys5;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[104],
                param[397],
                param[538],
                param[2],
                param[1],
                param[82],
            };

            // Since param[538] is part of this key, a makiezone draw that replaced it earlier
            // leads to a different row here.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // A second call on the same array overwrites param[555] with a fresh draw.
            param[555] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// nogyogun_jitan tables for the case on its Lottery line, handled exactly like its
    /// reachrenzoku2 siblings.
    /// </summary>
    public class s_jap_cz_reachrenzoku2_scenario_nogyogun_jitan : MasterClass
    { int[][] lotteryWeightMap1; int[][] lotteryWeightMap2; int[][] lotteryWeightMap3; int[][] lotteryWeightMap4; int[][] lotteryWeightMap5;
        int[][] keys1; int[][] keys2; int[][] keys3; int[][] keys4; int[][] keys5;int[][] values;

        public override string Lottery(int[] param) // 連続変動:2はずれ(中)、シナリオ：【九蓮宝燈演出：無、漁群演出：無、実況演出：無】の場合
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;int[][] keysMap;
            // A mode with no case returns before the key array is even built.
            switch (param[104])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1035: // 各回転モード演出結果【ST】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                case 1041: // 各回転モード演出結果【時短】
                    lotteryMap = lotteryWeightMap5; keysMap = keys5;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[104],
                param[397],
                param[538],
                param[2],
                param[1],
                param[82],
            };

            // Duplicate key rows would be resolved by whatever position IndexOf returns for them;
            // each row of the key table should therefore be distinct.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // The index comes from the selected weight row, and the value comes from the only
            // values row.
            param[555] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// nogyogun_low tables for the case on its Lottery line, with the same structure as the other
    /// reachrenzoku2 classes.
    /// </summary>
    public class s_jap_cz_reachrenzoku2_scenario_nogyogun_low : MasterClass
    { int[][] lotteryWeightMap1; int[][] lotteryWeightMap2; int[][] lotteryWeightMap3; int[][] lotteryWeightMap4; int[][] lotteryWeightMap5;
        int[][] keys1; int[][] keys2; int[][] keys3; int[][] keys4; int[][] keys5;int[][] values;

        public override string Lottery(int[] param) // 連続変動:2はずれ(中)、シナリオ：【九蓮宝燈演出：無、漁群演出：無、実況演出：無】の場合
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;int[][] keysMap;
            // Example: 1034 selects lotteryWeightMap3 and keys3.
            switch (param[104])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1035: // 各回転モード演出結果【ST】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                case 1041: // 各回転モード演出結果【時短】
                    lotteryMap = lotteryWeightMap5; keysMap = keys5;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[104],
                param[397],
                param[538],
                param[2],
                param[1],
                param[82],
            };

            // As in its siblings, -1 means no write.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // Writes param[555] unconditionally once a key has matched.
            param[555] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// Redraws up to ten effect slots from a single weighted draw keyed by param[538], param[2] and
    /// param[1]. It uses one key table, one weight map and a values table of ten rows, where row r
    /// feeds one fixed param slot.
    /// </summary>
    public class s_jap_cz_zenkaiten_makiezone_change_high : MasterClass
    { int[][] lotteryWeightMap;int[][] keys;int[][] values;

        /// <summary>
        /// There is no mode switch here: the single key table serves every mode, and param[40] acts
        /// as the gate instead.
        /// </summary>
        public override string Lottery(int[] param) // 連続変動|シナリオ：演出モード|【巻き変え】
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[] lotteryMap;
            int param_index;
            // param[538] is both a key input and the first output slot. The key uses its value
            // before the draw, and the draw may then replace it.
            paramArr = new[]
            {
                param[538],
                param[2],
                param[1],
            };

            // A -1 result ends the call before the param[40] check. Both exits return empty and
            // leave param unchanged, so their order does not alter the result.
            param_index = IndexOf(keys, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            // Only param[40] values 460, 461 and 462 let the draw go ahead; 463, for example,
            // returns here even when the key matched.
            if (param[40] != 460 &&
                param[40] != 461 &&
                param[40] != 462)
            {
                return "";
            }
            
            // Row param_index of lotteryWeightMap is the row paired with row param_index of keys.
            lotteryMap = lotteryWeightMap[param_index];
            // The single idx chosen here indexes all ten rows of values, so the ten outputs come
            // from one combined outcome rather than separate draws. values must therefore have at
            // least ten rows, each with an entry at every index the draw can return.
            int idx = LotteryManager.GetLotteryResultIdx(lotteryMap);
            //「演出モード」抽選(重み付け処理)(共通)
            if (values[0][idx] != 0)
            {param[538]=values[0][idx];}
            //「残保留演出モード」抽選(重み付け処理)(共通)
            if (values[1][idx] != 0)
            {param[540]=values[1][idx];}
            //「保留演出種別(図柄予告演出)」抽選(重み付け処理)(共通)
            if (values[2][idx] != 0)
            {param[542]=values[2][idx];}
            //「保留予告図柄1の演出モード」抽選(重み付け処理)(共通)
            if (values[3][idx] != 0)
            {param[544]=values[3][idx];}
            //「残保留予告パターン」抽選(重み付け処理)(共通)
            if (values[4][idx] != 0)
            {param[548]=values[4][idx];}
            //「演出種別３」抽選(重み付け処理)(共通)
            if (values[5][idx] != 0)
            {param[554]=values[5][idx];}
            //「前半戦演出」抽選(重み付け処理)(共通)
            if (values[6][idx] != 0)
            {param[559]=values[6][idx];}
            //「背景（リール盤面）昇格演出」抽選(重み付け処理)(共通)
            if (values[7][idx] != 0)
            {param[562]=values[7][idx];}
            //「昇格演出初期色（滑り演出等）」抽選(重み付け処理)(共通)
            if (values[8][idx] != 0)
            {param[565]=values[8][idx];} //「遊技者特典３」抽選(重み付け処理)(敵キャラ別)
            // A 0 in any row leaves that slot as it was. For example, if values[0][idx] is 0 and
            // values[1][idx] is 7, param[538] keeps its key value and param[540] becomes 7. Row 9
            // feeds param[546], which lies between the slots of rows 3 and 4; the row number, not
            // the slot number, decides which slot it writes.
            if (values[9][idx] != 0)
            {param[546]=values[9][idx];}
            // Returns empty even when all ten rows held 0 at idx and nothing changed.
            return "";
        }
        }
    /// <summary>
    /// Jitan tables for the same ten-slot redraw. The key is param[538], param[2] and param[1],
    /// gated by param[40].
    /// </summary>
    public class s_jap_cz_zenkaiten_makiezone_change_jitan : MasterClass
    { int[][] lotteryWeightMap;int[][] keys;int[][] values;

        public override string Lottery(int[] param) // 連続変動|シナリオ：演出モード|【巻き変え】
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[] lotteryMap;
            int param_index;
            // Any earlier change to param[538] shifts which key row matches here.
            paramArr = new[]
            {
                param[538],
                param[2],
                param[1],
            };

            param_index = IndexOf(keys, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            // The param[40] gate is checked after the key lookup, so an unmatched key returns
            // before param[40] is read.
            if (param[40] != 460 &&
                param[40] != 461 &&
                param[40] != 462)
            {
                return "";
            }
            
            lotteryMap = lotteryWeightMap[param_index];
            // One draw serves all ten values rows, and zeros in a row leave the matching slot
            // alone.
            int idx = LotteryManager.GetLotteryResultIdx(lotteryMap);
            //「演出モード」抽選(重み付け処理)(共通)
            if (values[0][idx] != 0)
            {param[538]=values[0][idx];}
            //「残保留演出モード」抽選(重み付け処理)(共通)
            if (values[1][idx] != 0)
            {param[540]=values[1][idx];}
            //「保留演出種別(図柄予告演出)」抽選(重み付け処理)(共通)
            if (values[2][idx] != 0)
            {param[542]=values[2][idx];}
            //「保留予告図柄1の演出モード」抽選(重み付け処理)(共通)
            if (values[3][idx] != 0)
            {param[544]=values[3][idx];}
            //「残保留予告パターン」抽選(重み付け処理)(共通)
            if (values[4][idx] != 0)
            {param[548]=values[4][idx];}
            //「演出種別３」抽選(重み付け処理)(共通)
            if (values[5][idx] != 0)
            {param[554]=values[5][idx];}
            //「前半戦演出」抽選(重み付け処理)(共通)
            if (values[6][idx] != 0)
            {param[559]=values[6][idx];}
            //「背景（リール盤面）昇格演出」抽選(重み付け処理)(共通)
            if (values[7][idx] != 0)
            {param[562]=values[7][idx];}
            //「昇格演出初期色（滑り演出等）」抽選(重み付け処理)(共通)
            if (values[8][idx] != 0)
            {param[565]=values[8][idx];} //「遊技者特典３」抽選(重み付け処理)(敵キャラ別)
            // Row 9 writes param[546] only when it is nonzero, like the nine rows before it.
            if (values[9][idx] != 0)
            {param[546]=values[9][idx];}
            return "";
        }
        }
    /// <summary>
    /// Low tables for the ten-slot redraw, with the same key, gate and skip-on-zero rule as the two
    /// classes above.
    /// </summary>
    public class s_jap_cz_zenkaiten_makiezone_change_low : MasterClass
    { int[][] lotteryWeightMap;int[][] keys;int[][] values;

        public override string Lottery(int[] param) // 連続変動|シナリオ：演出モード|【巻き変え】
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[] lotteryMap;
            int param_index;
            paramArr = new[]
            {
                param[538],
                param[2],
                param[1],
            };

            // The key omits the mode slots, so one key table covers all modes for this variant.
            param_index = IndexOf(keys, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            // A param[40] outside 460 to 462 leaves every output slot untouched.
            if (param[40] != 460 &&
                param[40] != 461 &&
                param[40] != 462)
            {
                return "";
            }
            
            lotteryMap = lotteryWeightMap[param_index];
            // If the weight row at param_index has fewer positions than a values row, only its
            // indices can ever be selected.
            int idx = LotteryManager.GetLotteryResultIdx(lotteryMap);
            //「演出モード」抽選(重み付け処理)(共通)
            if (values[0][idx] != 0)
            {param[538]=values[0][idx];}
            //「残保留演出モード」抽選(重み付け処理)(共通)
            if (values[1][idx] != 0)
            {param[540]=values[1][idx];}
            //「保留演出種別(図柄予告演出)」抽選(重み付け処理)(共通)
            if (values[2][idx] != 0)
            {param[542]=values[2][idx];}
            //「保留予告図柄1の演出モード」抽選(重み付け処理)(共通)
            if (values[3][idx] != 0)
            {param[544]=values[3][idx];}
            //「残保留予告パターン」抽選(重み付け処理)(共通)
            if (values[4][idx] != 0)
            {param[548]=values[4][idx];}
            //「演出種別３」抽選(重み付け処理)(共通)
            if (values[5][idx] != 0)
            {param[554]=values[5][idx];}
            //「前半戦演出」抽選(重み付け処理)(共通)
            if (values[6][idx] != 0)
            {param[559]=values[6][idx];}
            //「背景（リール盤面）昇格演出」抽選(重み付け処理)(共通)
            if (values[7][idx] != 0)
            {param[562]=values[7][idx];}
            //「昇格演出初期色（滑り演出等）」抽選(重み付け処理)(共通)
            if (values[8][idx] != 0)
            {param[565]=values[8][idx];} //「遊技者特典３」抽選(重み付け処理)(敵キャラ別)
            if (values[9][idx] != 0)
            {param[546]=values[9][idx];}
            return "";
        }
        }
    /// <summary>
    /// Sets param[794] from a key of param[27], param[102] and param[563], using one key table, one
    /// weight map and one values row.
    /// </summary>
    public class s_jap_hanabirazone_saityusen_high : MasterClass
    { int[][] lotteryWeightMap;int[][] keys;int[][] values;

        public override string Lottery(int[] param) // 最終コマ演出確定(事前決定)|シナリオ：演出モード(左：図柄期待度)|再抽選モード|残保留2の予告モード
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[] lotteryMap;
            int param_index;
            // The hanabirazone scenario classes below write param[563]. If one of them ran first
            // on this array, its drawn value is part of this key.
            paramArr = new[]
            {
                param[27],
                param[102],
                param[563]
            };

            // No key match means param[794] is left unchanged.
            param_index = IndexOf(keys, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            
            lotteryMap = lotteryWeightMap[param_index];
            // The drawn index picks values[0][idx], which is written to param[794] even when it is
            // 0. There is no extra gate here like the makiezone check on param[40].
            int idx = LotteryManager.GetLotteryResultIdx(lotteryMap);
            //「最終コマ演出」抽選(重み付け処理)(共通)
            param[794]=values[0][idx];
            // The caller sees the result only in param[794].
            return "";
        }
        }
    /// <summary>
    /// Jitan tables for the param[794] draw, keyed by the same three slots.
    /// </summary>
    public class s_jap_hanabirazone_saityusen_jitan : MasterClass
    { int[][] lotteryWeightMap;int[][] keys;int[][] values;

        public override string Lottery(int[] param) // 最終コマ演出確定(事前決定)|シナリオ：演出モード(左：図柄期待度)|再抽選モード|残保留2の予告モード
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[] lotteryMap;
            int param_index;
            paramArr = new[]
            {
                param[27],
                param[102],
                param[563]
            };

            // A value of param[563] that no key row lists stops the call here.
            param_index = IndexOf(keys, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            
            lotteryMap = lotteryWeightMap[param_index];
            // A single values row serves every key row.
            int idx = LotteryManager.GetLotteryResultIdx(lotteryMap);
            //「最終コマ演出」抽選(重み付け処理)(共通)
            param[794]=values[0][idx];
            return "";
        }
        }
    /// <summary>
    /// Low tables for the param[794] draw, with the same key and unconditional write.
    /// </summary>
    public class s_jap_hanabirazone_saityusen_low : MasterClass
    { int[][] lotteryWeightMap;int[][] keys;int[][] values;

        public override string Lottery(int[] param) // 最終コマ演出確定(事前決定)|シナリオ：演出モード(左：図柄期待度)|再抽選モード|残保留2の予告モード
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[] lotteryMap;
            int param_index;
            paramArr = new[]
            {
                param[27],
                param[102],
                param[563]
            };

            // A match at row 2, for example, draws from lotteryWeightMap[2].
            param_index = IndexOf(keys, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            
            lotteryMap = lotteryWeightMap[param_index];
            // The drawn index selects the value written to param[794].
            int idx = LotteryManager.GetLotteryResultIdx(lotteryMap);
            //「最終コマ演出」抽選(重み付け処理)(共通)
            param[794]=values[0][idx];
            return "";
        }
        }
    /// <summary>
    /// Writes param[563] for the case on its Lottery line, choosing among four table pairs by
    /// param[103]: 1032, 1033, 1034 and 1040.
    /// </summary>
    public class s_jap_hanabirazone_scenario_giji_gyogun_high : MasterClass
    { int[][] lotteryWeightMap1;int[][] lotteryWeightMap2;int[][] lotteryWeightMap3;int[][] lotteryWeightMap4;
        /// <summary>
        /// Paired like the reachrenzoku tables: the row IndexOf finds in keysN is the row read from
        /// lotteryWeightMapN, and values[0] serves all four modes.
        /// </summary>
        int[][] keys1;int[][] keys2;int[][] keys3;int[][] keys4;int[][] values;

        public override string Lottery(int[] param) // シナリオ：【演出モード(滑り＆1桁目)：役牌(字牌)、九蓮宝燈演出3：漁群】
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;
            int[][] keysMap;
            // The mode comes from param[103], not param[104]. Codes 1035 and 1041, which the
            // reachrenzoku classes accept, end the call here.
            switch (param[103])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1040: // 各回転モード演出結果【子前半戦】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                default:
                    return "";
            }

            // The key is seven slots in this order: the mode, param[30], param[397], param[542],
            // param[2], param[1] and param[82]. param[542] may hold a value written by a makiezone
            // class.
            paramArr = new[]
            {
                param[103],
                param[30],
                param[397],
                param[542],
                param[2],
                param[1],
                param[82],
            };

            // If no row of the selected keysN matches, param[563] keeps its previous value.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            // Example: param[103]=1040 uses lotteryWeightMap4 and keys4; a match at row 0 and a
            // draw of 1 set param[563] to values[0][1].
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // The new param[563] becomes part of the key for any saityusen class that runs
            // afterwards on this array.
            param[563] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// Jitan tables for the giji_gyogun scenario, using the same four modes, seven-slot key and
    /// write to param[563].
    /// </summary>
    public class s_jap_hanabirazone_scenario_giji_gyogun_jitan : MasterClass
    { int[][] lotteryWeightMap1;int[][] lotteryWeightMap2;int[][] lotteryWeightMap3;int[][] lotteryWeightMap4;
        int[][] keys1;int[][] keys2;int[][] keys3;int[][] keys4;int[][] values;

        public override string Lottery(int[] param) // シナリオ：【演出モード(滑り＆1桁目)：役牌(字牌)、九蓮宝燈演出3：漁群】
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;
            int[][] keysMap;
            // Example: 1033 selects lotteryWeightMap2 and keys2, while 1041 returns at once.
            switch (param[103])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1040: // 各回転モード演出結果【子前半戦】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[103],
                param[30],
                param[397],
                param[542],
                param[2],
                param[1],
                param[82],
            };

            // Every seven-slot combination has to appear in the keysN of its mode, or the call
            // leaves param untouched.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // Overwrites param[563] unconditionally, zero included.
            param[563] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// Low tables for the giji_gyogun scenario, with the same flow as its siblings.
    /// </summary>
    public class s_jap_hanabirazone_scenario_giji_gyogun_low : MasterClass
    { int[][] lotteryWeightMap1;int[][] lotteryWeightMap2;int[][] lotteryWeightMap3;int[][] lotteryWeightMap4;
        int[][] keys1;int[][] keys2;int[][] keys3;int[][] keys4;int[][] values;

        public override string Lottery(int[] param) // シナリオ：【演出モード(滑り＆1桁目)：役牌(字牌)、九蓮宝燈演出3：漁群】
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;
            int[][] keysMap;
            // Only four modes are handled, so there is no fifth table pair.
            switch (param[103])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1040: // 各回転モード演出結果【子前半戦】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[103],
                param[30],
                param[397],
                param[542],
                param[2],
                param[1],
                param[82],
            };

            // The seven reads above must keep the column order of keys1 to keys4.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // The drawn index is applied to values[0], shared by all four modes.
            param[563] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// This Lottery has no case comment; it follows the giji_gyogun flow with its own tables,
    /// including the param[103] selector and the write to param[563].
    /// </summary>
    public class s_jap_hanabirazone_scenario_giji_nogyogun_high : MasterClass
    { int[][] lotteryWeightMap1;int[][] lotteryWeightMap2;int[][] lotteryWeightMap3;int[][] lotteryWeightMap4;
        int[][] keys1;int[][] keys2;int[][] keys3;int[][] keys4;int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;
            int[][] keysMap;
            // 1040 maps to the fourth pair here.
            switch (param[103])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1040: // 各回転モード演出結果【子前半戦】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[103],
                param[30],
                param[397],
                param[542],
                param[2],
                param[1],
                param[82],
            };

            // A match selects the same-numbered row in the chosen weight map.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // The value is written whatever it is, 0 included.
            param[563] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// Jitan tables for giji_nogyogun, handled like its siblings.
    /// </summary>
    public class s_jap_hanabirazone_scenario_giji_nogyogun_jitan : MasterClass
    { int[][] lotteryWeightMap1;int[][] lotteryWeightMap2;int[][] lotteryWeightMap3;int[][] lotteryWeightMap4;
        int[][] keys1;int[][] keys2;int[][] keys3;int[][] keys4;int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;
            int[][] keysMap;
            // A NoExecute check comes first, and only then is param[103] read.
            switch (param[103])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1040: // 各回転モード演出結果【子前半戦】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[103],
                param[30],
                param[397],
                param[542],
                param[2],
                param[1],
                param[82],
            };

            // -1 leaves param[563] as it was.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // param[563] is the only slot this class writes.
            param[563] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// Low tables for giji_nogyogun, with the same four modes and seven-slot key.
    /// </summary>
    public class s_jap_hanabirazone_scenario_giji_nogyogun_low : MasterClass
    { int[][] lotteryWeightMap1;int[][] lotteryWeightMap2;int[][] lotteryWeightMap3;int[][] lotteryWeightMap4;
        int[][] keys1;int[][] keys2;int[][] keys3;int[][] keys4;int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;
            int[][] keysMap;
            switch (param[103])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1040: // 各回転モード演出結果【子前半戦】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[103],
                param[30],
                param[397],
                param[542],
                param[2],
                param[1],
                param[82],
            };

            // The key includes param[542], so the effect of a makiezone draw reaches this lookup.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // One draw sets param[563].
            param[563] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// High tables for nogiji_gyogun, with the same flow as the giji classes: mode from param[103],
    /// seven-slot key, write to param[563].
    /// </summary>
    public class s_jap_hanabirazone_scenario_nogiji_gyogun_high : MasterClass
    { int[][] lotteryWeightMap1;int[][] lotteryWeightMap2;int[][] lotteryWeightMap3;int[][] lotteryWeightMap4;
        int[][] keys1;int[][] keys2;int[][] keys3;int[][] keys4;int[][] values;

        public override string Lottery(int[] param) // シナリオ：【演出モード(滑り＆1桁目)：役牌(字牌)、九蓮宝燈演出3：漁群】
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;
            int[][] keysMap;
            // Example: 1032 uses lotteryWeightMap1 and keys1.
            switch (param[103])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1040: // 各回転モード演出結果【子前半戦】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[103],
                param[30],
                param[397],
                param[542],
                param[2],
                param[1],
                param[82],
            };

            // Lookup of the seven-value tuple in the chosen keysN.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // The drawn index is applied to values[0].
            param[563] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// Jitan tables for nogiji_gyogun.
    /// </summary>
    public class s_jap_hanabirazone_scenario_nogiji_gyogun_jitan : MasterClass
    { int[][] lotteryWeightMap1;int[][] lotteryWeightMap2;int[][] lotteryWeightMap3;int[][] lotteryWeightMap4;
        int[][] keys1;int[][] keys2;int[][] keys3;int[][] keys4;int[][] values;

        public override string Lottery(int[] param) // シナリオ：【演出モード(滑り＆1桁目)：役牌(字牌)、九蓮宝燈演出3：漁群】
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;
            int[][] keysMap;
            // Unknown modes return before any key is built.
            switch (param[103])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1040: // 各回転モード演出結果【子前半戦】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[103],
                param[30],
                param[397],
                param[542],
                param[2],
                param[1],
                param[82],
            };

            // No match means no write.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // Sets param[563], which saityusen classes can read as a key.
            param[563] = values[0][idx];

            return "";
        }

        }
    /// <summary>
    /// Low tables for nogiji_gyogun, the last of the scenario variants.
    /// </summary>
    public class s_jap_hanabirazone_scenario_nogiji_gyogun_low : MasterClass
    { int[][] lotteryWeightMap1;int[][] lotteryWeightMap2;int[][] lotteryWeightMap3;int[][] lotteryWeightMap4;
        int[][] keys1;int[][] keys2;int[][] keys3;int[][] keys4;int[][] values;

        public override string Lottery(int[] param) // シナリオ：【演出モード(滑り＆1桁目)：役牌(字牌)、九蓮宝燈演出3：漁群】
        {
            if (SubLotteryDataManager.NoExecute){return "";}
            int[] paramArr;
            int[][] lotteryMap;
            int[][] keysMap;
            // Four modes, each with its own table pair.
            switch (param[103])
            {
                case 1032: // 各回転モード演出結果【通常】
                    lotteryMap = lotteryWeightMap1;keysMap=keys1;
                    break;
                case 1033: // 各回転モード演出結果【上位】
                    lotteryMap = lotteryWeightMap2;keysMap=keys2;
                    break;
                case 1034: // 各回転モード演出結果【最上位】
                    lotteryMap = lotteryWeightMap3;keysMap=keys3;
                    break;
                case 1040: // 各回転モード演出結果【子前半戦】
                    lotteryMap = lotteryWeightMap4;keysMap=keys4;
                    break;
                default:
                    return "";
            }

            paramArr = new[]
            {
                param[103],
                param[30],
                param[397],
                param[542],
                param[2],
                param[1],
                param[82],
            };

            // The key row index selects the matching weight row.
            int param_index = IndexOf(keysMap, paramArr);
            if (param_index == -1)
            {
                return "";
            }
            int[] map = lotteryMap[param_index];
            int idx = LotteryManager.GetLotteryResultIdx(map);
            // param[563] receives values[0][idx], even when it is 0.
            param[563] = values[0][idx];

            return "";
        }

        }
}
