/*
 * Draws one outcome per call from weight tables and writes it back into the shared int[] param
 * array, which every Lottery override both reads and changes. Each class follows the same path. It
 * stops when SubLotteryDataManager.NoExecute is set, builds a keyCode from fixed param slots, and
 * sometimes picks one of several keys and weight-table pairs by a selector slot. It then finds the
 * matching key row with IndexOf, passes that row's weights to LotteryManager.GetLotteryResultIdx,
 * and copies entries from the values rows at the returned index into fixed param slots. Every path
 * returns an empty string, so callers see results only through param.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// Draws only for param[100] of 1002 or 1005, using a five-slot key. It then checks param[636]
    /// before the draw and writes param[780], and possibly param[640] and param[641].
    /// </summary>
    public class h_jap_ykk_premium_voice_aranami_nml_without_samreach_high : MasterClass
    {
        /// <summary>
        /// Weight rows used when param[100] is 1005. Row i pairs with row i of keys1, so the two
        /// must keep the same length and order. The field starts null and must hold a table before
        /// Lottery reaches it.
        /// </summary>
        private int[][] lotteryWeightMap1 = null;
        /// <summary>
        /// Weight rows for the 1002 case, parallel to keys2.
        /// </summary>
        private int[][] lotteryWeightMap2 = null;
        /// <summary>
        /// Key rows for the 1005 table, each laid out in keyCode order: param[100], param[643],
        /// param[641], param[2], param[634].
        /// </summary>
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        /// <summary>
        /// Output table shared by both weight tables. values[0], values[1] and values[2] are
        /// indexed by the draw result and feed param[780], param[640] and param[641].
        /// </summary>
        private int[][] values = null;

        /// <summary>
        /// The only effect is writing into param, which needs at least 781 slots because param[780]
        /// is written.
        /// </summary>
        public override string Lottery(int[] param)
        {
            // Checked before anything else, so when it is set no param slot is read or written.
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // The element order must match the column order of every row in keys1 and keys2.
            // param[636] is not part of this key and is tested on its own further down.
            keyCode = new int[]
            {
                param[100],
                param[643],
                param[641],
                param[2],
                param[634]
            };

            // Picks the table pair. Any param[100] other than 1002 or 1005 returns with param
            // unchanged. Because param[100] is also the first key element, every row in a table
            // has to carry that table's own selector value, or it can never match.
            switch (param[100])
            {
                // 1002 goes with the suffix-2 fields, and 1005 below goes with suffix 1.
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // -1 means no key row matched this keyCode, so the method returns before any draw.
            if (index == -1)
            {
                return "";
            }

            // Applied after the lookup but before the draw. Even with a matching key, only
            // param[636] equal to 1541 or 1756 lets the draw go ahead. For example, param[636] =
            // 1600 returns an empty string with param unchanged.
            if (!(param[636] == 1541 || param[636] == 1756))
            {
                return "";
            }

            // index is found in keys but used on lotteryWeightMap, so the two arrays must be
            // parallel row for row.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // param[780] above is always written. A zero in values[1] leaves param[640] at its
            // current value; only nonzero entries overwrite it.
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // param[641] is also the third key element. A nonzero write here therefore changes
            // which key row the next call matches. Example: values[2][k] = 3 sets param[641] to 3,
            // and the next call builds its keyCode with 3 in the third position.
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Same flow as the class above: five-slot key, the param[636] check, and outputs to
    /// param[780], param[640] and param[641]. Only the table contents in its own fields differ.
    /// </summary>
    public class h_jap_ykk_premium_voice_aranami_nml_without_samreach_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        /// <summary>
        /// Read as values[row][lotteryResultIdx]. Each of rows 0 to 2 needs a column for every
        /// index the draw can return, or the read throws IndexOutOfRangeException.
        /// </summary>
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            // When set, the call returns at once and param is left exactly as it came in.
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // Five elements, so rows in keys1 and keys2 are compared against exactly these five
            // values in this order.
            keyCode = new int[]
            {
                param[100],
                param[643],
                param[641],
                param[2],
                param[634]
            };

            // Trace: param[100] = 1005 selects lotteryWeightMap1 and keys1, while param[100] =
            // 1003 reaches default and returns at once.
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // No row in the chosen keys matches the five values, so nothing is drawn.
            if (index == -1)
            {
                return "";
            }

            // Both listed values pass. Any other value of param[636] ends the call with no draw
            // and no write.
            if (!(param[636] == 1541 || param[636] == 1756))
            {
                return "";
            }

            // The weights for the matched key, handed to the draw that follows.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // Zero works as a "leave unchanged" marker for param[640].
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // Same zero rule for param[641]. A written value changes the key that the next call
            // builds.
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Third of the five-slot variants with the param[636] check. Its code matches the two classes
    /// above; only the table data held in its fields can differ.
    /// </summary>
    public class h_jap_ykk_premium_voice_aranami_nml_without_samreach_low : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        /// <summary>
        /// values is not split by param[100]. Both weight tables draw into the same output columns,
        /// so their weight rows must produce indexes inside the same column range.
        /// </summary>
        private int[][] values = null;

        /// <summary>
        /// Writes slots up to param[780]; an array with 780 or fewer slots throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // param[636] is left out here, so two calls that differ only in param[636] match the
            // same row and are told apart only by the check below.
            keyCode = new int[]
            {
                param[100],
                param[643],
                param[641],
                param[2],
                param[634]
            };

            // Only 1002 and 1005 reach the lookup.
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // The call ends here for an unmatched key, and it ends the same way for a failing
            // param[636] check below. The empty return value does not tell the caller which check
            // stopped it.
            if (index == -1)
            {
                return "";
            }

            // Only 1541 and 1756 let the draw go ahead.
            if (!(param[636] == 1541 || param[636] == 1756))
            {
                return "";
            }

            // Must not be null, since its weights go straight into the draw.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // param[640] changes only on a nonzero entry.
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // Nonzero entries replace param[641], which feeds the next key.
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Variant with a seven-slot key. param[636] and param[632] are part of the key instead of
    /// being checked separately, so every condition lives in the key rows.
    /// </summary>
    public class h_jap_ykk_premium_voice_aranami_sp_with_samreach_high : MasterClass
    {
        /// <summary>
        /// Weight rows for param[100] 1005, parallel to keys1. Each keys1 row here has seven
        /// columns.
        /// </summary>
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        /// <summary>
        /// Its three rows feed param[780], param[640] and param[641] in that order.
        /// </summary>
        private int[][] values = null;

        /// <summary>
        /// Reads param up to index 643 and writes up to 780.
        /// </summary>
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // The order is param[100], [643], [641], [2], [636], [634], [632]. param[636] sits
            // fifth here, unlike the with_samreach and without_samreach classes further down,
            // where it is second. Key rows must follow the order of their own class.
            keyCode = new int[]
            {
                param[100],
                param[643],
                param[641],
                param[2],
                param[636],
                param[634],
                param[632]
            };

            // Trace: param[100] = 1002 uses lotteryWeightMap2 and keys2.
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // No separate param[636] check follows. A row must list the exact param[636] value to
            // match.
            if (index == -1)
            {
                return "";
            }

            // Row chosen by the seven-value match.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // Zero in values[1] keeps the existing param[640].
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // Nonzero entries replace param[641], which is the third key element on the next call.
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Same code as the class above, with its own tables: a seven-slot key, a selector on
    /// param[100], and three output slots.
    /// </summary>
    public class h_jap_ykk_premium_voice_aranami_sp_with_samreach_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        /// <summary>
        /// Each row of values must cover every index the draw can return from either weight table.
        /// </summary>
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // Seven values in the same order as the class above; key rows here use that order.
            keyCode = new int[]
            {
                param[100],
                param[643],
                param[641],
                param[2],
                param[636],
                param[634],
                param[632]
            };

            // Values other than 1002 and 1005 leave param untouched.
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // No matching seven-value row, so no draw happens.
            if (index == -1)
            {
                return "";
            }

            // Reading lotteryWeightMap[index] throws if the selected table is null.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // param[640] is left alone when the drawn column holds 0.
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // Same zero rule for param[641].
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Same seven-slot flow as the two classes above, again differing only in its tables.
    /// </summary>
    public class h_jap_ykk_premium_voice_aranami_sp_with_samreach_low : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            // This early exit skips even the keyCode build, so param is not read at all.
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // Any change to this order must be made to every row of keys1 and keys2 as well.
            keyCode = new int[]
            {
                param[100],
                param[643],
                param[641],
                param[2],
                param[636],
                param[634],
                param[632]
            };

            // Chooses between the two table pairs held in the fields.
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // Returns when the lookup finds nothing.
            if (index == -1)
            {
                return "";
            }

            // Weights for the matched row.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // Nonzero entries overwrite param[640].
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // Nonzero entries overwrite param[641], so the next key built in this class can
            // change.
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Its code is the same as the sp_with_samreach classes above, with the same seven-slot key in
    /// the same order. Only the data in its fields can differ.
    /// </summary>
    public class h_jap_ykk_premium_voice_aranami_sp_without_samreach_high : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        /// <summary>
        /// Output columns shared by both weight tables.
        /// </summary>
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // param[636] is fifth and param[632] last, as in the other sp classes.
            keyCode = new int[]
            {
                param[100],
                param[643],
                param[641],
                param[2],
                param[636],
                param[634],
                param[632]
            };

            // 1002 selects suffix 2 and 1005 selects suffix 1.
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // -1 from IndexOf ends the call.
            if (index == -1)
            {
                return "";
            }

            // Weights paired with the matched key row.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // A drawn 0 keeps the earlier param[640].
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // A drawn 0 keeps the earlier param[641]; any other value replaces it.
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Same seven-slot flow as the class above, with its own tables.
    /// </summary>
    public class h_jap_ykk_premium_voice_aranami_sp_without_samreach_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // The same seven values as the other sp classes, in the same order.
            keyCode = new int[]
            {
                param[100],
                param[643],
                param[641],
                param[2],
                param[636],
                param[634],
                param[632]
            };

            // Anything other than 1002 or 1005 returns at once.
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // No key row fits, so nothing is written.
            if (index == -1)
            {
                return "";
            }

            // The weight table must be parallel to keys, row by row.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // Zero entries do not write param[640].
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // Zero entries do not write param[641].
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Last of the sp_without_samreach variants; its flow matches the two classes above.
    /// </summary>
    public class h_jap_ykk_premium_voice_aranami_sp_without_samreach_low : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // Rows of keys1 and keys2 need these seven values in this order.
            keyCode = new int[]
            {
                param[100],
                param[643],
                param[641],
                param[2],
                param[636],
                param[634],
                param[632]
            };

            // The selector is also the first key element.
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // Stops when no key row matches.
            if (index == -1)
            {
                return "";
            }

            // Weights for the draw.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // Only nonzero values reach param[640].
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // Only nonzero values reach param[641].
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Seven-slot key with param[636] in second position. As in the sp classes, there is no
    /// separate param[636] check, so the key rows alone decide which states draw.
    /// </summary>
    public class h_jap_ykk_premium_voice_with_samreach_high : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        /// <summary>
        /// Rows 0, 1 and 2 feed param[780], param[640] and param[641].
        /// </summary>
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // The order is param[100], [636], [643], [641], [2], [634], [632]. Rows moved from an
            // sp class would need their columns reordered, because param[636] is fifth there.
            keyCode = new int[]
            {
                param[100],
                param[636],
                param[643],
                param[641],
                param[2],
                param[634],
                param[632]
            };

            // Picks the table pair by param[100]. Anything else returns with no change.
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // No row matches the seven values, so no draw.
            if (index == -1)
            {
                return "";
            }

            // Indexing throws if the chosen table was never filled.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // Zero in values[1] leaves param[640] as it was.
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // param[641] is the fourth key element here, so a nonzero write changes the next
            // lookup.
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Same code as the class above, with its own tables.
    /// </summary>
    public class h_jap_ykk_premium_voice_with_samreach_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // Same order, with param[636] second; the key rows of this class follow it.
            keyCode = new int[]
            {
                param[100],
                param[636],
                param[643],
                param[641],
                param[2],
                param[634],
                param[632]
            };

            // Example: param[100] = 1005 uses lotteryWeightMap1 and keys1.
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // -1 means no match, and the call ends.
            if (index == -1)
            {
                return "";
            }

            // Row of weights for the matched key.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // param[640] changes only for nonzero entries.
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // param[641] changes only for nonzero entries.
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Third with_samreach variant, with the same flow and its own tables.
    /// </summary>
    public class h_jap_ykk_premium_voice_with_samreach_low : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // Seven slots with param[636] second.
            keyCode = new int[]
            {
                param[100],
                param[636],
                param[643],
                param[641],
                param[2],
                param[634],
                param[632]
            };

            // Only 1002 and 1005 proceed.
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // Returns when the lookup fails.
            if (index == -1)
            {
                return "";
            }

            // Weights for the draw below.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            // Written on every draw, even when the drawn value is 0, unlike the two slots that
            // follow.
            param[780] = values[0][lotteryResultIdx];
            // A 0 in values[1] keeps the prior param[640].
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // A 0 in values[2] keeps the prior param[641].
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Same code as the with_samreach classes, with the same key order. Only the table data can
    /// differ.
    /// </summary>
    public class h_jap_ykk_premium_voice_without_samreach_high : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // param[636] is second here as well.
            keyCode = new int[]
            {
                param[100],
                param[636],
                param[643],
                param[641],
                param[2],
                param[634],
                param[632]
            };

            // Anything other than 1002 or 1005 leaves param unchanged.
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // No key row fits.
            if (index == -1)
            {
                return "";
            }

            // Weights paired with the matched key row.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // Only nonzero entries reach param[640].
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // Only nonzero entries reach param[641], which feeds the next key.
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Same seven-slot flow as the class above, with its own tables.
    /// </summary>
    public class h_jap_ykk_premium_voice_without_samreach_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // Same seven values, with param[636] second.
            keyCode = new int[]
            {
                param[100],
                param[636],
                param[643],
                param[641],
                param[2],
                param[634],
                param[632]
            };

            // Selects the table pair by param[100].
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // The call ends when no row matches.
            if (index == -1)
            {
                return "";
            }

            // Weights for the draw.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // A drawn 0 leaves param[640] alone.
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // A drawn 0 leaves param[641] alone.
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Last of the without_samreach variants; its flow matches the two classes above.
    /// </summary>
    public class h_jap_ykk_premium_voice_without_samreach_low : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;

            // Key rows must list these seven values in this order.
            keyCode = new int[]
            {
                param[100],
                param[636],
                param[643],
                param[641],
                param[2],
                param[634],
                param[632]
            };

            // 1002 selects suffix 2 and 1005 selects suffix 1.
            switch (param[100])
            {
                case 1002:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 1005:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            int index = IndexOf(keys, keyCode);
            // Stops when the lookup returns -1.
            if (index == -1)
            {
                return "";
            }

            // Weights paired with the matched key row.
            int[] lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[780] = values[0][lotteryResultIdx];
            // Nonzero entries overwrite param[640].
            if (values[1][lotteryResultIdx] != 0)
            {
                param[640] = values[1][lotteryResultIdx];
            }
            // Nonzero entries overwrite param[641].
            if (values[2][lotteryResultIdx] != 0)
            {
                param[641] = values[2][lotteryResultIdx];
            }

            return "";

        }

    }

    /// <summary>
    /// Smallest form of the draw: one table, a key of just param[628], and a single output to
    /// param[794]. There is no selector switch and no conditional write.
    /// </summary>
    public class h_jap_ykk_sakiyomi_hukugou_hanabiraumu_high : MasterClass
    {
        /// <summary>
        /// Single weight table, parallel to keys.
        /// </summary>
        private int[][] lotteryWeightMap = null;
        /// <summary>
        /// Each row holds one value to compare with param[628].
        /// </summary>
        private int[][] keys = null;
        /// <summary>
        /// Only values[0] is read.
        /// </summary>
        private int[][] values = null;

        /// <summary>
        /// param needs at least 795 slots, because param[794] is written.
        /// </summary>
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int index;
            int[] lotteryWeightMapRecord;
            int lotteryResultIdx;

            // A one-element key, so each distinct param[628] value needs its own row in keys.
            keyCode = new int[]
            {
                param[628]
            };

            //パラメータをもとに重みを特定
            index = IndexOf(keys, keyCode);
            // No row for this param[628] value, so param[794] keeps its old value.
            if (index == -1)
            {
                return "";
            }

            // Weights chosen by param[628].
            lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[794] = values[0][lotteryResultIdx];

            // param[794] was written unconditionally above. A drawn 0 is stored as 0, not skipped
            // as in the premium_voice classes.
            return "";

        }

    }

    /// <summary>
    /// Same code as the class above, with its own tables.
    /// </summary>
    public class h_jap_ykk_sakiyomi_hukugou_hanabiraumu_jitan : MasterClass
    {
        private int[][] lotteryWeightMap = null;
        private int[][] keys = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int index;
            int[] lotteryWeightMapRecord;
            int lotteryResultIdx;

            // Keyed on param[628] alone.
            keyCode = new int[]
            {
                param[628]
            };

            //パラメータをもとに重みを特定
            index = IndexOf(keys, keyCode);
            // Unmatched param[628] values end the call with no write.
            if (index == -1)
            {
                return "";
            }

            // Weights for the draw.
            lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[794] = values[0][lotteryResultIdx];

            return "";

        }

    }

    /// <summary>
    /// Third one-key variant; its code matches the two classes above.
    /// </summary>
    public class h_jap_ykk_sakiyomi_hukugou_hanabiraumu_low : MasterClass
    {
        private int[][] lotteryWeightMap = null;
        private int[][] keys = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int index;
            int[] lotteryWeightMapRecord;
            int lotteryResultIdx;

            // Key rows hold one column, compared against param[628].
            keyCode = new int[]
            {
                param[628]
            };

            //パラメータをもとに重みを特定
            index = IndexOf(keys, keyCode);
            // Returns when no row matches.
            if (index == -1)
            {
                return "";
            }

            // Row of weights passed to the draw.
            lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[794] = values[0][lotteryResultIdx];

            return "";

        }

    }

    /// <summary>
    /// Selects one of nine table pairs by param[4] (6 to 14), looks up a three-value key, draws,
    /// and writes param[657].
    /// </summary>
    public class h_jap_ykk_sakiyomi_hukugou_hanabirazone_high : MasterClass
    {
        /// <summary>
        /// Table n is used when param[4] equals n + 5; lotteryWeightMap1 goes with 6 and
        /// lotteryWeightMap9 with 14. Each table is parallel to the keys field with the same
        /// number.
        /// </summary>
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] lotteryWeightMap3 = null;
        private int[][] lotteryWeightMap4 = null;
        private int[][] lotteryWeightMap5 = null;
        private int[][] lotteryWeightMap6 = null;
        private int[][] lotteryWeightMap7 = null;
        private int[][] lotteryWeightMap8 = null;
        private int[][] lotteryWeightMap9 = null;

        /// <summary>
        /// Key rows for param[4] = 6, each in the order param[4], param[628], param[564].
        /// </summary>
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] keys3 = null;
        private int[][] keys4 = null;
        private int[][] keys5 = null;
        private int[][] keys6 = null;
        private int[][] keys7 = null;
        private int[][] keys8 = null;
        private int[][] keys9 = null;

        /// <summary>
        /// One output table for all nine weight tables. Only values[0] is read, so every table must
        /// produce indexes inside that row.
        /// </summary>
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;
            int index;
            int[] lotteryWeightMapRecord;
            int lotteryResultIdx;

            // param[4] comes first and also picks the table, so rows in keysN should carry N + 5
            // in that column.
            keyCode = new int[]
            {
                param[4],
                param[628],
                param[564]
            };

            //パラメータをもとに重み辞書を特定
            switch (param[4])
            {
                // Trace: param[4] = 6 uses lotteryWeightMap1 and keys1, and param[4] = 10 uses
                // lotteryWeightMap5 and keys5.
                case 6:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 7:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 8:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;
                // 9 maps to suffix 4, following the rule suffix = param[4] - 5.
                case 9:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;
                case 10:
                    lotteryWeightMap = lotteryWeightMap5;
                    keys = keys5;
                    break;
                case 11:
                    lotteryWeightMap = lotteryWeightMap6;
                    keys = keys6;
                    break;
                case 12:
                    lotteryWeightMap = lotteryWeightMap7;
                    keys = keys7;
                    break;
                case 13:
                    lotteryWeightMap = lotteryWeightMap8;
                    keys = keys8;
                    break;
                // The highest accepted value, 14, maps to suffix 9.
                case 14:
                    lotteryWeightMap = lotteryWeightMap9;
                    keys = keys9;
                    break;
                // Values below 6 or above 14 return with param unchanged.
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            index = IndexOf(keys, keyCode);
            // No row matches this param[628] and param[564] pair.
            if (index == -1)
            {
                return "";
            }

            // Weights from the table picked by param[4].
            lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[657] = values[0][lotteryResultIdx];

            return "";

        }

    }

    /// <summary>
    /// Same code as the class above: nine tables selected by param[4], a three-value key, and
    /// output to param[657].
    /// </summary>
    public class h_jap_ykk_sakiyomi_hukugou_hanabirazone_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] lotteryWeightMap3 = null;
        private int[][] lotteryWeightMap4 = null;
        private int[][] lotteryWeightMap5 = null;
        private int[][] lotteryWeightMap6 = null;
        private int[][] lotteryWeightMap7 = null;
        private int[][] lotteryWeightMap8 = null;
        private int[][] lotteryWeightMap9 = null;

        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] keys3 = null;
        private int[][] keys4 = null;
        private int[][] keys5 = null;
        private int[][] keys6 = null;
        private int[][] keys7 = null;
        private int[][] keys8 = null;
        private int[][] keys9 = null;

        /// <summary>
        /// Only values[0] is used, for param[657].
        /// </summary>
        private int[][] values = null;
        
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;
            int index;
            int[] lotteryWeightMapRecord;
            int lotteryResultIdx;

            // Key order: param[4], param[628], param[564].
            keyCode = new int[]
            {
                param[4],
                param[628],
                param[564]
            };

            //パラメータをもとに重み辞書を特定
            switch (param[4])
            {
                // param[4] = 6 selects suffix 1; each case up to 14 adds one to the suffix.
                case 6:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 7:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 8:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;
                case 9:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;
                case 10:
                    lotteryWeightMap = lotteryWeightMap5;
                    keys = keys5;
                    break;
                case 11:
                    lotteryWeightMap = lotteryWeightMap6;
                    keys = keys6;
                    break;
                case 12:
                    lotteryWeightMap = lotteryWeightMap7;
                    keys = keys7;
                    break;
                case 13:
                    lotteryWeightMap = lotteryWeightMap8;
                    keys = keys8;
                    break;
                case 14:
                    lotteryWeightMap = lotteryWeightMap9;
                    keys = keys9;
                    break;
                // Any param[4] outside 6 to 14 ends the call.
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            index = IndexOf(keys, keyCode);
            // No match, so param[657] stays as it was.
            if (index == -1)
            {
                return "";
            }

            // Reading this throws if the table chosen for param[4] is null.
            lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[657] = values[0][lotteryResultIdx];

            return "";

        }

    }

    /// <summary>
    /// Third hanabirazone variant; its flow matches the two classes above, with its own tables.
    /// </summary>
    public class h_jap_ykk_sakiyomi_hukugou_hanabirazone_low : MasterClass
    {
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] lotteryWeightMap3 = null;
        private int[][] lotteryWeightMap4 = null;
        private int[][] lotteryWeightMap5 = null;
        private int[][] lotteryWeightMap6 = null;
        private int[][] lotteryWeightMap7 = null;
        private int[][] lotteryWeightMap8 = null;
        private int[][] lotteryWeightMap9 = null;

        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] keys3 = null;
        private int[][] keys4 = null;
        private int[][] keys5 = null;
        private int[][] keys6 = null;
        private int[][] keys7 = null;
        private int[][] keys8 = null;
        private int[][] keys9 = null;

        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;
            int index;
            int[] lotteryWeightMapRecord;
            int lotteryResultIdx;

            // Three key values, with param[4] both selecting the table and leading the key.
            keyCode = new int[]
            {
                param[4],
                param[628],
                param[564]
            };

            //パラメータをもとに重み辞書を特定
            switch (param[4])
            {
                // The mapping runs from 6 (suffix 1) to 14 (suffix 9).
                case 6:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 7:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 8:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;
                case 9:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;
                case 10:
                    lotteryWeightMap = lotteryWeightMap5;
                    keys = keys5;
                    break;
                case 11:
                    lotteryWeightMap = lotteryWeightMap6;
                    keys = keys6;
                    break;
                case 12:
                    lotteryWeightMap = lotteryWeightMap7;
                    keys = keys7;
                    break;
                case 13:
                    lotteryWeightMap = lotteryWeightMap8;
                    keys = keys8;
                    break;
                // Example: param[4] = 14 selects lotteryWeightMap9 and keys9.
                case 14:
                    lotteryWeightMap = lotteryWeightMap9;
                    keys = keys9;
                    break;
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            index = IndexOf(keys, keyCode);
            // Ends the call when the lookup fails.
            if (index == -1)
            {
                return "";
            }

            // Weights for the draw.
            lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[657] = values[0][lotteryResultIdx];

            return "";

        }

    }

    /// <summary>
    /// Uses the same nine-way param[4] selection as the hanabirazone classes, but keys on
    /// param[625] and param[573]. It writes param[658] every time and param[795] only for nonzero
    /// entries.
    /// </summary>
    public class h_jap_ykk_sakiyomi_hukugou_makiezone_high : MasterClass
    {
        /// <summary>
        /// Suffix n serves param[4] = n + 5, and each table is parallel to the keys field with the
        /// same number.
        /// </summary>
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] lotteryWeightMap3 = null;
        private int[][] lotteryWeightMap4 = null;
        private int[][] lotteryWeightMap5 = null;
        private int[][] lotteryWeightMap6 = null;
        private int[][] lotteryWeightMap7 = null;
        private int[][] lotteryWeightMap8 = null;
        private int[][] lotteryWeightMap9 = null;

        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] keys3 = null;
        private int[][] keys4 = null;
        private int[][] keys5 = null;
        private int[][] keys6 = null;
        private int[][] keys7 = null;
        private int[][] keys8 = null;
        private int[][] keys9 = null;

        /// <summary>
        /// values[0] feeds param[658] and values[1] feeds param[795].
        /// </summary>
        private int[][] values = null;

        /// <summary>
        /// Writes reach param[795], so param needs at least 796 slots.
        /// </summary>
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] keyCode;
            int[][] lotteryWeightMap;
            int[][] keys;
            int index;
            int[] lotteryWeightMapRecord;
            int lotteryResultIdx;

            // The order is param[4], param[625], param[573]. It differs from the hanabirazone key,
            // so rows cannot be copied between the two.
            keyCode = new int[]
            {
                param[4],
                param[625],
                param[573]
            };

            //パラメータをもとに重み辞書を特定
            switch (param[4])
            {
                // Trace: param[4] = 8 reaches case 8 and uses lotteryWeightMap3 with keys3.
                case 6:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 7:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 8:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;
                case 9:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;
                case 10:
                    lotteryWeightMap = lotteryWeightMap5;
                    keys = keys5;
                    break;
                case 11:
                    lotteryWeightMap = lotteryWeightMap6;
                    keys = keys6;
                    break;
                case 12:
                    lotteryWeightMap = lotteryWeightMap7;
                    keys = keys7;
                    break;
                case 13:
                    lotteryWeightMap = lotteryWeightMap8;
                    keys = keys8;
                    break;
                case 14:
                    lotteryWeightMap = lotteryWeightMap9;
                    keys = keys9;
                    break;
                // Anything outside 6 to 14 returns with no change.
                default:
                    return "";
            }

            //パラメータをもとに重みを特定
            index = IndexOf(keys, keyCode);
            // No key row matches, so neither output slot is written.
            if (index == -1)
            {
                return "";
            }

            // Weights from the table selected by param[4].
            lotteryWeightMapRecord = lotteryWeightMap[index];

            //抽選結果を決定する
            lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapRecord);

            //パラメータの更新
            param[658] = values[0][lotteryResultIdx];
            // A 0 in values[1] keeps the existing param[795], while param[658] above is always
            // written. Example: with values[0][k] = 4 and values[1][k] = 0, param[658] becomes 4
            // and param[795] stays unchanged.
            if (values[1][lotteryResultIdx] != 0)
            {
                param[795] = values[1][lotteryResultIdx];
            }

            return "";

        }

    }

}
