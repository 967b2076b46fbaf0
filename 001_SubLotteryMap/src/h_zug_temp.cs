/*
 * Runs a set of table-driven draws that rewrite slots of one shared int array. Each class's
 * Lottery copies a few param slots into a key and finds the matching row in its keys table. It
 * takes the weight row at that same index in its lottery weight table and asks
 * LotteryManager.GetLotteryResultIdx for an index from those weights. The values entries at that
 * index are then written back into other param slots. Several classes read slots that others
 * write, such as 382, 384, 372, 128 and 134, so a reader only sees a writer's output when it runs
 * after it. When NoExecute is set, when the key has no match, or when a filter rejects the input,
 * param is left unchanged; every Lottery returns an empty string on all paths.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// Overrides Lottery to draw one value for param[388], using param[122] alone as the key.
    /// </summary>
    public class h_zug_temp_totu_sum_kind_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        /// <summary>
        /// Each row is a key to compare with keysElement. Its row index also selects the weight row
        /// in lotteryWeightMap, so both tables must list rows in the same order and keep matching
        /// row counts.
        /// </summary>
        private int[][] keys;
        /// <summary>
        /// Laid out by output column first: values[c][i] is column c's result for drawn index i.
        /// Each column needs an entry for every index the draw can return from any weight row.
        /// </summary>
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            // NoExecute is a global switch checked before param is read. While it is set the draw
            // is skipped and param keeps its current contents.
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                // The key is built in a fresh array of copied ints, so later writes to param
                // cannot change it.
                keysElement = new int[]{
                    param[122],
                };
            }
            // IndexOf gives -1 when no keys row matches. Any other result is used as the row index
            // into lotteryWeightMap below.
            int keyIdx = IndexOf(this.keys, keysElement);
            // An unmatched key is a silent no-op rather than an error. The caller cannot tell it
            // apart from a completed draw, since both return an empty string.
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            // The returned index is a position in weightList and is reused directly as the
            // position in each values column.
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // Example: if keys row 2 matches and the draw returns 1, param[388] becomes
            // values[0][1].
            param[388] = values[0][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Keys on param[20] and param[57] and sets param[128], but only when param[122] is one of 1102
    /// through 1108.
    /// </summary>
    public class h_zug_temp_totu_sum_reachline_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[20],
                    param[57],
                };
            }
            // The key lookup runs before the param[122] filter. Swapping them would change no
            // outcome, because both failures return before anything is written.
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            // Accepts exactly the seven values 1102 to 1108. For example, 1105 passes, while 1101
            // or 1109 returns with param untouched.
            if (param[122] != 1102 &&
                param[122] != 1103 &&
                param[122] != 1104 &&
                param[122] != 1105 &&
                param[122] != 1106 &&
                param[122] != 1107 &&
                param[122] != 1108
            )
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // param[128] is the first key element of the single and sp totu sum draws below, so
            // those see this result only if they run after this one.
            param[128] = values[0][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Builds a four-part key from param[128], [170], [178] and [186] and allows only param[122]
    /// values 1102 to 1104. One draw then fills slots 146, 154 and 162.
    /// </summary>
    public class h_zug_temp_totu_sum_single_kaku_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[128],
                    param[170],
                    param[178],
                    param[186],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            // Only 1102, 1103 and 1104 pass, a subset of what the reachline class accepts. The
            // values 1105 to 1108 are the ones the sp classes below accept instead.
            if (param[122] != 1102 &&
                param[122] != 1103 &&
                param[122] != 1104
            )
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // All three outputs come from the same drawn index, so they are one entry taken across
            // values[0], values[1] and values[2] and stay consistent with each other.
            param[146] = values[0][cookIdx];
            param[154] = values[1][cookIdx];
            param[162] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Its code is identical to the kaku class above, so any difference in result comes from its
    /// own keys, weights and values. Whichever of the two runs later overwrites 146, 154 and 162.
    /// </summary>
    public class h_zug_temp_totu_sum_single_tujo_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[128],
                    param[170],
                    param[178],
                    param[186],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            if (param[122] != 1102 &&
                param[122] != 1103 &&
                param[122] != 1104
            )
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // Writes go in order. An index out of range in values[1] or values[2] leaves
            // param[146] already updated while the later slots keep their old contents.
            param[146] = values[0][cookIdx];
            param[154] = values[1][cookIdx];
            param[162] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Keys on param[128] and param[35] and accepts only param[122] from 1105 to 1108. It then
    /// fills the same three slots, 146, 154 and 162, that the single classes use.
    /// </summary>
    public class h_zug_temp_totu_sum_sp_double_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[128],
                    param[35],
                };
            }
            // The key check comes first, so a missing key returns even when param[122] would pass.
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            // This filter shares no values with the 1102 to 1104 filter of the single classes. For
            // a given param[122], at most one of those two groups can reach its writes.
            if (param[122] != 1105 &&
                param[122] != 1106 &&
                param[122] != 1107 &&
                param[122] != 1108
            )
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[146] = values[0][cookIdx];
            param[154] = values[1][cookIdx];
            param[162] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Follows the same path as sp_double, with the same key, filter and output slots. Only its own
    /// tables decide the result.
    /// </summary>
    public class h_zug_temp_totu_sum_sp_single_kaku_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[128],
                    param[35],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            if (param[122] != 1105 &&
                param[122] != 1106 &&
                param[122] != 1107 &&
                param[122] != 1108
            )
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // Example: if keys row 0 matches, lotteryWeightMap[0] is the weight row drawn, and a
            // result of 3 writes values[0][3], values[1][3] and values[2][3] in turn.
            param[146] = values[0][cookIdx];
            param[154] = values[1][cookIdx];
            param[162] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Another copy of the sp pattern with its own tables. The run order among the sp classes
    /// decides which result ends up in 146, 154 and 162.
    /// </summary>
    public class h_zug_temp_totu_sum_sp_single_tujo_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[128],
                    param[35],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            // param[122] is not part of this key, so it is tested here on its own, after the
            // lookup.
            if (param[122] != 1105 &&
                param[122] != 1106 &&
                param[122] != 1107 &&
                param[122] != 1108
            )
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[146] = values[0][cookIdx];
            param[154] = values[1][cookIdx];
            param[162] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Keys on param[382] and param[122] and fills slots 152, 160 and 168, with no extra filter.
    /// param[382] is one of the slots the uchiagechalleng kind class writes.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_fail_chame_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[382],
                    param[122],
                };
            }
            // No filter follows the lookup, so the keys table alone decides which param[382] and
            // param[122] combinations produce a draw.
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // The uchiagechalleng sum classes also write these three slots, so the value from the
            // later run remains.
            param[152] = values[0][cookIdx];
            param[160] = values[1][cookIdx];
            param[168] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Runs the same steps as the fail chame class with its own tables and writes to the same three
    /// slots.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_fail_chame_nowakugai_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[382],
                    param[122],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // Running after the fail chame class replaces its values in 152, 160 and 168. Nothing
            // merges the two results.
            param[152] = values[0][cookIdx];
            param[160] = values[1][cookIdx];
            param[168] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// A third table set for the same key and output slots as the two fail chame classes above.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_fail_chame_wakugai_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[382],
                    param[122],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // values needs at least three columns. A missing third column throws after 152 and 160
            // are already written.
            param[152] = values[0][cookIdx];
            param[160] = values[1][cookIdx];
            param[168] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Uses the same key and output slots as the fail chame classes, driven by its own keys,
    /// weights and values.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_fail_order_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[382],
                    param[122],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // Example: with draw result 0 this sets param[152] = values[0][0], param[160] =
            // values[1][0] and param[168] = values[2][0].
            param[152] = values[0][cookIdx];
            param[160] = values[1][cookIdx];
            param[168] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Chooses one of nine weight and key table pairs from param[1374], then draws slots 382, 384
    /// and 1061. param[382] and param[384] later serve as key inputs for the fail and success
    /// classes.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_kind_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] lotteryWeightMap5;
        private int[][] lotteryWeightMap6;
        private int[][] lotteryWeightMap7;
        private int[][] lotteryWeightMap8;
        private int[][] lotteryWeightMap9;
        /// <summary>
        /// keysN and lotteryWeightMapN are used as a pair with the same N, picked by the switch
        /// below. values is shared by all nine pairs, so its columns must cover the draw indices of
        /// every weight row in every map.
        /// </summary>
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        private int[][] keys6;
        private int[][] keys7;
        private int[][] keys8;
        private int[][] keys9;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                // param[1374] appears both as the first key element and as the switch selector
                // below.
                keysElement = new int[]{
                    param[1374],
                    param[122],
                    param[20],
                    param[63],
                };
            }
            int[][] lotteryMap;
            int[][] keysMap;
            // Case order does not matter. 1496 maps to set 1, 3320 to 3322 to sets 2 to 4, 3317 to
            // set 5, and 3304 to 3307 to sets 6 to 9; for example, param[1374] = 3321 uses
            // lotteryWeightMap3 and keys3.
            switch (param[1374]) {
                case 1496:
                    lotteryMap = lotteryWeightMap1;
                    keysMap = keys1;
                    break;
                case 3320:
                    lotteryMap = lotteryWeightMap2;
                    keysMap = keys2;
                    break;
                case 3321:
                    lotteryMap = lotteryWeightMap3;
                    keysMap = keys3;
                    break;
                case 3322:
                    lotteryMap = lotteryWeightMap4;
                    keysMap = keys4;
                    break;
                case 3317:
                    lotteryMap = lotteryWeightMap5;
                    keysMap = keys5;
                    break;
                case 3304:
                    lotteryMap = lotteryWeightMap6;
                    keysMap = keys6;
                    break;
                case 3305:
                    lotteryMap = lotteryWeightMap7;
                    keysMap = keys7;
                    break;
                case 3306:
                    lotteryMap = lotteryWeightMap8;
                    keysMap = keys8;
                    break;
                case 3307:
                    lotteryMap = lotteryWeightMap9;
                    keysMap = keys9;
                    break;
                // Any other param[1374] value returns before IndexOf, leaving 382, 384 and 1061 as
                // they were.
                default:
                    return "";
            }
            int keyIdx = IndexOf(keysMap, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // param[382] is a key for the fail, success and urinchame draws. param[384] selects
            // the table pair in the success chame and order classes.
            param[382] = values[0][cookIdx];
            param[384] = values[1][cookIdx];
            param[1061] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Keys on param[122], param[73] and param[364] and fills slots 230, 232, 234 and 134 from one
    /// draw.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_normal_reach_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[122],
                    param[73],
                    param[364],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[230] = values[0][cookIdx];
            param[232] = values[1][cookIdx];
            param[234] = values[2][cookIdx];
            // param[134] is the whole key of the reachline buff class below, so that class uses
            // this draw only if it runs afterwards.
            param[134] = values[3][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Draws param[136] keyed by param[134] alone and skips the draw when param[73] is 737.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_reachline_buff_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[134],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            // Only the single value 737 blocks the draw; every other param[73] continues. With an
            // unmatched key, the earlier branch has already returned with the same effect.
            if (param[73] == 737)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[136] = values[0][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Uses the same key and outputs as normal_reach with its own tables. Both write 230, 232, 234
    /// and 134, so the later run decides them.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_sp_reach_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[122],
                    param[73],
                    param[364],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[230] = values[0][cookIdx];
            param[232] = values[1][cookIdx];
            param[234] = values[2][cookIdx];
            // values needs four columns, because column 3 goes to param[134].
            param[134] = values[3][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Keys on param[382] and param[122] with a single table pair and writes 230, 232 and 234.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_success_341_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[382],
                    param[122],
                };
            }
            // Unlike the success chame classes, this one has no param[384] selector, so one keys
            // table covers every combination it handles.
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[230] = values[0][cookIdx];
            param[232] = values[1][cookIdx];
            param[234] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Selects a table pair by param[384], which must be 1386 or 1387. It then keys on param[384],
    /// param[382] and param[122] to fill 230, 232 and 234.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_success_chame_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        /// <summary>
        /// values is shared by both table pairs, so its columns must cover the draw indices of
        /// weight rows in both maps.
        /// </summary>
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[384],
                    param[382],
                    param[122],
                };
            }
            int[][] lotteryMap;
            int[][] keysMap;
            // param[384] = 1386 selects set 1 and 1387 selects set 2. Any other value returns; for
            // example, 1388 leaves the output slots unchanged.
            switch (param[384]) {
                case 1386:
                    lotteryMap = lotteryWeightMap1;
                    keysMap = keys1;
                    break;
                case 1387:
                    lotteryMap = lotteryWeightMap2;
                    keysMap = keys2;
                    break;
                default:
                    return "";
            }
            int keyIdx = IndexOf(keysMap, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[230] = values[0][cookIdx];
            param[232] = values[1][cookIdx];
            param[234] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Uses the same two-way param[384] switch and outputs as the success chame class, with its own
    /// tables.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_success_chame_nowakugai_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[384],
                    param[382],
                    param[122],
                };
            }
            // lotteryMap and keysMap are set only in the two cases. C# definite assignment
            // therefore needs the default branch to return before they are read.
            int[][] lotteryMap;
            int[][] keysMap;
            switch (param[384]) {
                case 1386:
                    lotteryMap = lotteryWeightMap1;
                    keysMap = keys1;
                    break;
                case 1387:
                    lotteryMap = lotteryWeightMap2;
                    keysMap = keys2;
                    break;
                default:
                    return "";
            }
            int keyIdx = IndexOf(keysMap, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[230] = values[0][cookIdx];
            param[232] = values[1][cookIdx];
            param[234] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// A third class with the param[384] switch and the 230, 232 and 234 outputs, holding its own
    /// tables.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_success_chame_wakugai_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[384],
                    param[382],
                    param[122],
                };
            }
            int[][] lotteryMap;
            int[][] keysMap;
            switch (param[384]) {
                case 1386:
                    lotteryMap = lotteryWeightMap1;
                    keysMap = keys1;
                    break;
                case 1387:
                    lotteryMap = lotteryWeightMap2;
                    keysMap = keys2;
                    break;
                default:
                    return "";
            }
            int keyIdx = IndexOf(keysMap, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // Several classes here write 230, 232 and 234, and the last one to run leaves its
            // values.
            param[230] = values[0][cookIdx];
            param[232] = values[1][cookIdx];
            param[234] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// A fourth class with the param[384] switch; only 1386 and 1387 lead to a draw.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_success_order_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[384],
                    param[382],
                    param[122],
                };
            }
            int[][] lotteryMap;
            int[][] keysMap;
            switch (param[384]) {
                case 1386:
                    lotteryMap = lotteryWeightMap1;
                    keysMap = keys1;
                    break;
                case 1387:
                    lotteryMap = lotteryWeightMap2;
                    keysMap = keys2;
                    break;
                default:
                    return "";
            }
            int keyIdx = IndexOf(keysMap, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            // Example: param[384] = 1387 uses keys2, and if its row 0 matches,
            // lotteryWeightMap2[0] is the weight row drawn.
            int[] weightList = lotteryMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[230] = values[0][cookIdx];
            param[232] = values[1][cookIdx];
            param[234] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// A single-table success draw keyed by param[382] and param[122], writing 230, 232 and 234.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_success_urinchame_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[382],
                    param[122],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[230] = values[0][cookIdx];
            param[232] = values[1][cookIdx];
            param[234] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Picks one of six table pairs by param[63] and keys on param[63], param[122] and param[364].
    /// It writes five slots: 152, 160, 168, 364 and 134.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_sum_double_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] lotteryWeightMap5;
        private int[][] lotteryWeightMap6;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        private int[][] keys6;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                // param[364] is copied into the key before the draw overwrites it, so the lookup
                // uses the value from before this call.
                keysElement = new int[]{
                    param[63],
                    param[122],
                    param[364],
                };
            }
            int[][] lotteryMap;
            int[][] keysMap;
            // Selector values come in pairs, 595 and 596, 612 and 613, 630 and 631, mapping to
            // sets 1 to 6 in that order. For example, 613 uses lotteryWeightMap4 and keys4.
            switch (param[63]) {
                case 595:
                    lotteryMap = lotteryWeightMap1;
                    keysMap = keys1;
                    break;
                case 596:
                    lotteryMap = lotteryWeightMap2;
                    keysMap = keys2;
                    break;
                case 612:
                    lotteryMap = lotteryWeightMap3;
                    keysMap = keys3;
                    break;
                case 613:
                    lotteryMap = lotteryWeightMap4;
                    keysMap = keys4;
                    break;
                case 630:
                    lotteryMap = lotteryWeightMap5;
                    keysMap = keys5;
                    break;
                case 631:
                    lotteryMap = lotteryWeightMap6;
                    keysMap = keys6;
                    break;
                default:
                    return "";
            }
            int keyIdx = IndexOf(keysMap, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[152] = values[0][cookIdx];
            param[160] = values[1][cookIdx];
            param[168] = values[2][cookIdx];
            param[364] = values[3][cookIdx];
            // Column 6 is read for param[134], so values must have at least seven columns even
            // though columns 4 and 5 are not read in this method.
            param[134] = values[6][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// A three-way form of sum_double for param[63] values 587, 602 and 620, with the same key
    /// shape and the same five output slots.
    /// </summary>
    public class h_zug_temp_uchiagechalleng_sum_single_kaku_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[63],
                    param[122],
                    param[364],
                };
            }
            int[][] lotteryMap;
            int[][] keysMap;
            // These selectors do not overlap the sum_double ones, so for one param[63] at most one
            // of the two classes gets past its switch.
            switch (param[63]) {
                case 587:
                    lotteryMap = lotteryWeightMap1;
                    keysMap = keys1;
                    break;
                case 602:
                    lotteryMap = lotteryWeightMap2;
                    keysMap = keys2;
                    break;
                case 620:
                    lotteryMap = lotteryWeightMap3;
                    keysMap = keys3;
                    break;
                default:
                    return "";
            }
            int keyIdx = IndexOf(keysMap, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[152] = values[0][cookIdx];
            param[160] = values[1][cookIdx];
            param[168] = values[2][cookIdx];
            // param[364] and param[134] are keys of normal_reach, sp_reach and reachline_buff, and
            // only those that run afterwards see these values.
            param[364] = values[3][cookIdx];
            param[134] = values[6][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Keys on param[122] and param[372] and writes five slots: 394, 396, 194, 202 and 210.
    /// </summary>
    public class h_zug_temp_urinchance_chame_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                // param[372] is the output of the urinchance kind class, so this key carries its
                // result only if that class ran earlier.
                keysElement = new int[]{
                    param[122],
                    param[372],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[394] = values[0][cookIdx];
            param[396] = values[1][cookIdx];
            // Slots 194, 202 and 210 are also the outputs of the urinchame class below, so the
            // later run wins.
            param[194] = values[2][cookIdx];
            param[202] = values[3][cookIdx];
            param[210] = values[4][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Keys on param[57], param[122] and the current 146, 154 and 162, then replaces those three
    /// slots and sets param[128].
    /// </summary>
    public class h_zug_temp_urinchance_double_sum_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                // The key holds copies of 146, 154 and 162 taken before the writes below, so
                // overwriting them does not disturb this lookup. A second run would look up the
                // newly written values instead.
                keysElement = new int[]{
                    param[57],
                    param[122],
                    param[146],
                    param[154],
                    param[162],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[146] = values[0][cookIdx];
            param[154] = values[1][cookIdx];
            param[162] = values[2][cookIdx];
            // param[128] is the first key of the single and sp totu sum classes, which see this
            // value only if they run later.
            param[128] = values[3][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Sets only param[372], keyed by param[122] and param[57].
    /// </summary>
    public class h_zug_temp_urinchance_kind_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[122],
                    param[57],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // param[372] is the second key element of the urinchance chame and urinchame draws.
            param[372] = values[0][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Runs the same steps and writes the same slots as the double sum class, with its own tables.
    /// </summary>
    public class h_zug_temp_urinchance_single_kaku_sum_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[57],
                    param[122],
                    param[146],
                    param[154],
                    param[162],
                };
            }
            // If no keys row matches the current 146, 154 and 162, those slots keep the values
            // they already had.
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[146] = values[0][cookIdx];
            param[154] = values[1][cookIdx];
            param[162] = values[2][cookIdx];
            param[128] = values[3][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Keys on param[122] and param[372] and writes only 194, 202 and 210, a subset of the
    /// urinchance chame outputs.
    /// </summary>
    public class h_zug_temp_urinchance_urinchame_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[122],
                    param[372],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[194] = values[0][cookIdx];
            param[202] = values[1][cookIdx];
            param[210] = values[2][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Keys on param[374], param[150] and param[166] and writes six slots: 378, 380, 376, 224, 226
    /// and 228.
    /// </summary>
    public class h_zug_temp_yokobue_reach_aranami_chame_double_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[374],
                    param[150],
                    param[166],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // values[0] and values[1] go to 378 and 380, then values[2] to 376. The four-output
            // yokobue classes start at values[0] for 376 and read four columns where these read
            // six.
            param[378] = values[0][cookIdx];
            param[380] = values[1][cookIdx];
            param[376] = values[2][cookIdx];
            param[224] = values[3][cookIdx];
            param[226] = values[4][cookIdx];
            param[228] = values[5][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// Uses the same key as the other yokobue classes but writes only 376, 224, 226 and 228,
    /// leaving 378 and 380 as they were.
    /// </summary>
    public class h_zug_temp_yokobue_reach_aranami_chame_nowakugai_double_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[374],
                    param[150],
                    param[166],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // values[0] here maps to param[376], which is values[2] in the six-output classes, so
            // moving table data between the two kinds needs a two-column shift.
            param[376] = values[0][cookIdx];
            param[224] = values[1][cookIdx];
            param[226] = values[2][cookIdx];
            param[228] = values[3][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// A four-output yokobue draw like the nowakugai double class, with its own tables.
    /// </summary>
    public class h_zug_temp_yokobue_reach_aranami_chame_nowakugai_single_c_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[374],
                    param[150],
                    param[166],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // Only the last yokobue class to run decides 376, 224, 226 and 228.
            param[376] = values[0][cookIdx];
            param[224] = values[1][cookIdx];
            param[226] = values[2][cookIdx];
            param[228] = values[3][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// A four-output yokobue variant with its own tables.
    /// </summary>
    public class h_zug_temp_yokobue_reach_aranami_chame_nowakugai_single_lr_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[374],
                    param[150],
                    param[166],
                };
            }
            // A match gives the same index into both keys and lotteryWeightMap. If keyIdx lies
            // past the end of lotteryWeightMap, the indexing below throws before any write.
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[376] = values[0][cookIdx];
            param[224] = values[1][cookIdx];
            param[226] = values[2][cookIdx];
            param[228] = values[3][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// A six-output yokobue draw with the same column mapping as the double class.
    /// </summary>
    public class h_zug_temp_yokobue_reach_aranami_chame_single_c_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[374],
                    param[150],
                    param[166],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[378] = values[0][cookIdx];
            param[380] = values[1][cookIdx];
            param[376] = values[2][cookIdx];
            param[224] = values[3][cookIdx];
            param[226] = values[4][cookIdx];
            // values must have six columns. A short table throws after the earlier slots are
            // already written.
            param[228] = values[5][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// A six-output yokobue variant with its own tables.
    /// </summary>
    public class h_zug_temp_yokobue_reach_aranami_chame_single_lr_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[374],
                    param[150],
                    param[166],
                };
            }
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            // Example: draw result 2 sets param[378] = values[0][2], then after the next line
            // param[376] = values[2][2].
            param[378] = values[0][cookIdx];
            param[380] = values[1][cookIdx];
            param[376] = values[2][cookIdx];
            param[224] = values[3][cookIdx];
            param[226] = values[4][cookIdx];
            param[228] = values[5][cookIdx];
            return "";
        }
    }
    /// <summary>
    /// A four-output yokobue draw that writes 376, 224, 226 and 228 from values[0] to values[3].
    /// </summary>
    public class h_zug_temp_yokobue_reach_aranami_chame_wakugai_double_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[374],
                    param[150],
                    param[166],
                };
            }
            // No param[122] or other filter applies here, so the keys table alone decides whether
            // a draw happens.
            int keyIdx = IndexOf(this.keys, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryWeightMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[376] = values[0][cookIdx];
            param[224] = values[1][cookIdx];
            param[226] = values[2][cookIdx];
            param[228] = values[3][cookIdx];
            return "";
        }
    }
}
