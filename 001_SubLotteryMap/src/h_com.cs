/*
 * Picks entries from small integer tables and writes them into fixed slots of the shared int[]
 * param array, with one MasterClass subclass per table set. Each Lottery first checks
 * SubLotteryDataManager.NoExecute. It then builds a lookup buffer (buff) from chosen param entries
 * or a constant, and finds a keys row with IndexOf. The weight row at that same index goes to
 * LotteryManager.GetLotteryResultIdx, and the returned res picks a column: the k-th assignment
 * copies values[k][res] into its slot. Every path returns an empty string, so results travel only
 * through param. Many classes read slots that others write, so the order in which a caller runs
 * them decides what each one sees.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// All three tables are empty, so keys has no row to match. Rows added later must stay aligned:
    /// keys row i pairs with lotteryWeightMap row i. values[0] is read at column res, so it needs a
    /// column for every result the paired weight row can give. The single result goes to
    /// param[1253].
    /// </summary>
    public class h_com_bijin_dedama_kiten_400_com : MasterClass
    {
        int[][] lotteryWeightMap =
        {
        };
        int[][] keys =
        {
        };
        int[][] values =
        {
        };
        public override string Lottery(int[] param)
        {
            // Each Lottery in this namespace makes this check first. When the flag is set, it
            // returns before reading or writing param, so the whole class does nothing.
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // The buffer is the constant {0}, not a read from param, so the lookup sees the same
            // input on every call.
            int[] buff = new int[]{
             0
            };
            
            int idx = IndexOf(keys, buff);
            // A result of -1 means no keys row was selected. Returning here leaves every param
            // slot unchanged.
            if(idx == -1)
            {
                return "";
            }
            // idx selects only the weight row; the values row is fixed by the assignment. res then
            // becomes the column index into values.
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            param[1253] = values[0][res];
            return "";
        }
    }
    /// <summary>
    /// Same empty-table shape and flow as h_com_bijin_dedama_kiten_400_com; its single result goes
    /// to param[1270].
    /// </summary>
    public class h_com_bijin_dedama_kiten_5000_com : MasterClass
    {
        int[][] lotteryWeightMap =
        {
        };
        int[][] keys =
        {
        };
        int[][] values =
        {
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] buff = new int[]{
             0
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            param[1270] = values[0][res];
            return "";
        }
    }
    /// <summary>
    /// Same empty-table shape and flow as h_com_bijin_dedama_kiten_400_com; its single result goes
    /// to param[1254].
    /// </summary>
    public class h_com_bijin_dedama_kiten_600_com : MasterClass
    {
        int[][] lotteryWeightMap =
        {
        };
        int[][] keys =
        {
        };
        int[][] values =
        {
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] buff = new int[]{
             0
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            param[1254] = values[0][res];
            return "";
        }
    }
    /// <summary>
    /// Same empty-table shape and flow as h_com_bijin_dedama_kiten_400_com; its single result goes
    /// to param[1255].
    /// </summary>
    public class h_com_bijin_dedama_kiten_800_com : MasterClass
    {
        int[][] lotteryWeightMap =
        {
        };
        int[][] keys =
        {
        };
        int[][] values =
        {
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] buff = new int[]{
             0
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            param[1255] = values[0][res];
            return "";
        }
    }
    /// <summary>
    /// Same empty-table shape and flow as h_com_bijin_dedama_kiten_400_com; its single result goes
    /// to param[1251].
    /// </summary>
    public class h_com_bijin_dedama_kiten_start_com : MasterClass
    {
        int[][] lotteryWeightMap =
        {
        };
        int[][] keys =
        {
        };
        int[][] values =
        {
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] buff = new int[]{
             0
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            param[1251] = values[0][res];
            return "";
        }
    }
    public class h_com_bound_stop_chame_jap_com : MasterClass
    {
        /// <summary>
        /// Row 0 ({4, 16}) pairs with keys row 0 and row 1 ({16, 4}) with keys row 1. Both rows
        /// have two columns, matching the two columns of each values row.
        /// </summary>
        int[][] lotteryWeightMap =
        {
         new int[]{4, 16,}, new int[]{16, 4,}, 
        };
        /// <summary>
        /// Key positions line up with buff: position 0 is param[775], position 1 is param[1] and
        /// position 2 is param[41]. Reordering one side without the other misaligns every
        /// comparison.
        /// </summary>
        int[][] keys =
        {
         new int[]{21, -1, 0,}, new int[]{22, 0, 0,}, 
        };
        /// <summary>
        /// Rows feed param[630], param[631] and param[407] in that order. Column c is the outcome
        /// for res = c: column 0 writes 21, 0 and 1, and column 1 writes 22, 0 and 0.
        /// </summary>
        int[][] values =
        {
         new int[]{21, 22,}, 
         new int[]{0, 0,}, 
         new int[]{1, 0,}, 
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Example: param[775] = 22, param[1] = 0 and param[41] = 0 give buff {22, 0, 0}, which
            // equals keys row 1. A match there uses the weights {16, 4}.
            int[] buff = new int[]{
             param[775], param[1], param[41], 
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            // This slot receives 21 or 22, and param[775] is read into buff above. The
            // h_com_bound_stop_lot_spec classes do the reverse: they read param[630] and write
            // param[775]. Each side's output becomes the other side's input on later calls.
            param[630] = values[0][res];
            param[631] = values[1][res];
            param[407] = values[2][res];
            return "";
        }
    }
    public class h_com_bound_stop_lot_spec_mta_jap_com : MasterClass
    {
        /// <summary>
        /// There are two weight tables, chosen by param[7] below. Each has one row of one column,
        /// paired with the single row of keys1 or keys2.
        /// </summary>
        int[][] lotteryWeightMap1 =
        {
         new int[]{4,}, 
        };
        int[][] lotteryWeightMap2 =
        {
         new int[]{16,}, 
        };
        /// <summary>
        /// keys1 and keys2 hold the same row, so the two param[7] branches differ only in the
        /// weight (4 versus 16).
        /// </summary>
        int[][] keys1 =
        {
         new int[]{0, 0, -1, -1, -1, -1, 2, -1, -1, 2, -1,}, 
        };
        int[][] keys2 =
        {
         new int[]{0, 0, -1, -1, -1, -1, 2, -1, -1, 2, -1,}, 
        };
        /// <summary>
        /// Column 0 is the only column. It writes 22 to param[775] and 1 to param[776].
        /// </summary>
        int[][] values =
        {
         new int[]{22,}, 
         new int[]{1,}, 
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Eleven entries, one for each position of keys1/keys2. Position 0 is param[7], which
            // the switch below limits to 21 or 22 before IndexOf runs. param[630] at the end is a
            // slot that h_com_bound_stop_chame_jap_com writes.
            int[] buff = new int[]{
             param[7], param[1379], param[1], param[41], param[665], param[664], param[10], param[548], param[499], param[2], param[630], 
            };
            
            int[][] lotteryWeightMap;
            int[][] keys;
            // param[7] picks the table pair. 21 selects the first set and 22 the second; any other
            // value returns before the lookup, with param unchanged.
            switch (param[7])
            {
                case 21:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 22:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                default:
                    return "";
            }
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            // A zero in values means "leave the slot as it is", not "write 0". A column of zeros
            // therefore changes nothing in param.
            if(values[0][res] != 0)
            {
             param[775] = values[0][res];
            }
            if(values[1][res] != 0)
            {
             param[776] = values[1][res];
            }
            return "";
        }
    }
    public class h_com_bound_stop_lot_spec_pca_hatsuatari_jap_com : MasterClass
    {
        int[][] lotteryWeightMap1 =
        {
         new int[]{1,}, 
        };
        int[][] lotteryWeightMap2 =
        {
         new int[]{1,}, 
        };
        int[][] keys1 =
        {
         new int[]{-1, -1, -1, 0, 0, -1, -1, 2, -1, -1, 2, -1,}, 
        };
        int[][] keys2 =
        {
         new int[]{-1, -1, -1, 0, 0, -1, -1, 2, -1, -1, 2, -1,}, 
        };
        /// <summary>
        /// Both rows hold only 0, so the != 0 guards below skip both writes for column 0. As
        /// written, a draw through this class leaves param[775] and param[776] as they were.
        /// </summary>
        int[][] values =
        {
         new int[]{0,}, 
         new int[]{0,}, 
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Twelve entries. Compared with the mta class, param[8] takes position 0 in place of
            // param[7], and param[9] is inserted at position 2. Keys rows use the same
            // twelve-position layout.
            int[] buff = new int[]{
             param[8], param[1379], param[9], param[1], param[41], param[665], param[664], param[10], param[548], param[499], param[2], param[630], 
            };
            
            int[][] lotteryWeightMap;
            int[][] keys;
            // Switches on param[8] with cases 23 and 24. The mta and renchan classes switch on
            // param[7] with 21 and 22 instead.
            switch (param[8])
            {
                case 23:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 24:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                default:
                    return "";
            }
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            if(values[0][res] != 0)
            {
             param[775] = values[0][res];
            }
            if(values[1][res] != 0)
            {
             param[776] = values[1][res];
            }
            return "";
        }
    }
    public class h_com_bound_stop_lot_spec_pca_renchan_jap_com : MasterClass
    {
        /// <summary>
        /// Two-column weights: {4, 16} when param[7] is 21 and {16, 4} when it is 22, the same pair
        /// h_com_bound_stop_chame_jap_com uses.
        /// </summary>
        int[][] lotteryWeightMap1 =
        {
         new int[]{4, 16,}, 
        };
        int[][] lotteryWeightMap2 =
        {
         new int[]{16, 4,}, 
        };
        int[][] keys1 =
        {
         new int[]{0, 1, -1, 0, 0, -1, -1, 2, -1, -1, 2, -1,}, 
        };
        int[][] keys2 =
        {
         new int[]{0, 1, -1, 0, 0, -1, -1, 2, -1, -1, 2, -1,}, 
        };
        /// <summary>
        /// Column 0 writes 22 and 1 into param[775] and param[776]. Column 1 holds zeros, so res =
        /// 1 leaves both slots untouched.
        /// </summary>
        int[][] values =
        {
         new int[]{22, 0,}, 
         new int[]{1, 0,}, 
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Same twelve-entry layout as the hatsuatari class, but position 0 is param[7], the
            // value the switch below tests.
            int[] buff = new int[]{
             param[7], param[1379], param[9], param[1], param[41], param[665], param[664], param[10], param[548], param[499], param[2], param[630], 
            };
            
            int[][] lotteryWeightMap;
            int[][] keys;
            switch (param[7])
            {
                case 21:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 22:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;
                default:
                    return "";
            }
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            if(values[0][res] != 0)
            {
             param[775] = values[0][res];
            }
            if(values[1][res] != 0)
            {
             param[776] = values[1][res];
            }
            return "";
        }
    }
    public class h_com_ending_gold_gyogun_com : MasterClass
    {
        /// <summary>
        /// Nine rows, one for each keys row. All are {6, 6} except row 6, paired with key {30, 0},
        /// which is {4, 8}.
        /// </summary>
        int[][] lotteryWeightMap =
        {
         new int[]{6, 6,}, new int[]{6, 6,}, new int[]{6, 6,}, new int[]{6, 6,}, new int[]{6, 6,}, new int[]{6, 6,}, new int[]{4, 8,}, new int[]{6, 6,}, new int[]{6, 6,}, 
        };
        /// <summary>
        /// Each key is a pair (param[1244], param[1249]). Only the first row expects a nonzero
        /// param[1249], namely 10.
        /// </summary>
        int[][] keys =
        {
         new int[]{0, 10,}, new int[]{1, 0,}, new int[]{10, 0,}, new int[]{11, 0,}, new int[]{15, 0,}, new int[]{22, 0,}, new int[]{30, 0,}, new int[]{31, 0,}, new int[]{33, 0,}, 
        };
        /// <summary>
        /// Read by res alone, so the matched row affects only the weights. For res 0 or 1,
        /// values[0] gives 10 either way.
        /// </summary>
        int[][] values =
        {
         new int[]{10, 10, 10, 12, 12, 12, 13, 13, 13,}, 
         new int[]{0, 0, 0, 0, 0, 0, 0, 0, 0,}, 
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // param[1244] is read here and overwritten below, so each call changes the key for the
            // next. Example: 22 with param[1249] = 0 matches row 5. A result of 0 or 1 then sets
            // param[1244] to 10, and with param[1249] still 0 the next call matches row 2 ({10,
            // 0}).
            int[] buff = new int[]{
             param[1244], param[1249], 
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            // h_com_init_ram_opening_com also writes param[1244], so running it after this class
            // replaces the value set here.
            param[1244] = values[0][res];
            return "";
        }
    }
    public class h_com_ending_senpuku_sisa_com : MasterClass
    {
        /// <summary>
        /// One row of weights {3, 5}, paired with the single key {2}.
        /// </summary>
        int[][] lotteryWeightMap =
        {
         new int[]{3, 5,}, 
        };
        int[][] keys =
        {
         new int[]{2,}, 
        };
        int[][] values =
        {
         new int[]{12, 13,}, 
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Only param[18] is compared, against the key value 2. A match picks column 0 or 1,
            // writing 12 or 13 into param[1243].
            int[] buff = new int[]{
             param[18], 
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            param[1243] = values[0][res];
            return "";
        }
    }
    public class h_com_gyogun_uranai_com : MasterClass
    {
        /// <summary>
        /// Five columns whose weights sum to 9, each matched by position with a value in values[0].
        /// For example, column 4 carries weight 3 and pairs with 27.
        /// </summary>
        int[][] lotteryWeightMap =
        {
         new int[]{2, 1, 1, 2, 3,}, 
        };
        int[][] keys =
        {
         new int[]{0,}, 
        };
        int[][] values =
        {
         new int[]{-1, 16, 17, 18, 27,}, 
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // The constant buffer {0} has the same form as the only key, {0}, so param never
            // influences the lookup.
            int[] buff = new int[]{
             0, 
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            // Column 0 writes -1 into param[1233]; columns 1 to 4 write 16, 17, 18 or 27.
            param[1233] = values[0][res];
            return "";
        }
    }
    public class h_com_hendo_group_nomal_hazure_com : MasterClass
    {
        /// <summary>
        /// Six one-column rows, each of weight 1, paired with the keys 3 to 8 for param[37]. The
        /// matched row changes nothing but this weight.
        /// </summary>
        int[][] lotteryWeightMap =
        {
         new int[]{1,}, new int[]{1,}, new int[]{1,}, new int[]{1,}, new int[]{1,}, new int[]{1,}, 
        };
        int[][] keys =
        {
         new int[]{3,}, new int[]{4,}, new int[]{5,}, new int[]{6,}, new int[]{7,}, new int[]{8,}, 
        };
        /// <summary>
        /// Seven rows, read in order into param[39], 41, 43, 45, 47, 49 and 51; column c is the
        /// outcome for res = c. Example: res = 3 writes 1, 0, 1, 1, 1, 0 and 18.
        /// </summary>
        int[][] values =
        {
         new int[]{0, 0, 1, 1, 0, 1,}, 
         new int[]{0, 0, 0, 0, 0, 0,}, 
         new int[]{0, 0, 1, 1, 0, 0,}, 
         new int[]{0, 0, 1, 1, 0, 1,}, 
         new int[]{0, 0, 0, 1, 0, 0,}, 
         new int[]{0, 0, 0, 0, 0, 0,}, 
         new int[]{19, 3, 7, 18, 24, 18,}, 
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] buff = new int[]{
             param[37], 
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            // param[41] and param[49] set here are key inputs for
            // h_com_hendo_group1_matome_jap_com and h_com_hendo_group2_matome_jap_com. param[41]
            // also feeds the bound_stop buffers. This class has to run before them for them to see
            // this draw.
            param[39] = values[0][res];
            param[41] = values[1][res];
            param[43] = values[2][res];
            param[45] = values[3][res];
            param[47] = values[4][res];
            param[49] = values[5][res];
            param[51] = values[6][res];
            return "";
        }
    }
    public class h_com_hendo_group1_matome_jap_com : MasterClass
    {
        /// <summary>
        /// Each row has one nonzero weight: column 0 for key {11, -1} and column 2 for key {63, 2}.
        /// In values[0], those columns hold 10 and 13.
        /// </summary>
        int[][] lotteryWeightMap =
        {
         new int[]{3, 0, 0, 0,}, new int[]{0, 0, 3, 0,}, 
        };
        int[][] keys =
        {
         new int[]{11, -1,}, new int[]{63, 2,}, 
        };
        int[][] values =
        {
         new int[]{10, 12, 13, 18,}, 
         new int[]{4, 3, 6, 5,}, 
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Pairs param[20] with param[41]. param[41] is the slot
            // h_com_hendo_group_nomal_hazure_com writes from its values[1].
            int[] buff = new int[]{
             param[20], param[41], 
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            // The draw writes only to param[77]; values row 1 is not part of the assignment.
            param[77] = values[0][res];
            return "";
        }
    }
    public class h_com_hendo_group2_matome_jap_com : MasterClass
    {
        /// <summary>
        /// Same pattern as group1, with weight 2: column 0 is nonzero for key {21, -1} and column 2
        /// for key {62, 1}.
        /// </summary>
        int[][] lotteryWeightMap =
        {
         new int[]{2, 0, 0, 0,}, new int[]{0, 0, 2, 0,}, 
        };
        int[][] keys =
        {
         new int[]{21, -1,}, new int[]{62, 1,}, 
        };
        int[][] values =
        {
         new int[]{10, 12, 13, 18,}, 
         new int[]{4, 5, 6, 1,}, 
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Pairs param[20] with param[49]. param[49] is set by
            // h_com_hendo_group_nomal_hazure_com from its values[5].
            int[] buff = new int[]{
             param[20], param[49], 
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            // Column 0 gives 10 and column 2 gives 13, the same outcomes as group1, but written to
            // param[83].
            param[83] = values[0][res];
            return "";
        }
    }
    public class h_com_init_kyakumati_com : MasterClass
    {
        int[][] lotteryWeightMap =
        {
         new int[]{5,}, 
        };
        /// <summary>
        /// The only key is {21} and buff is the constant {0}, so param has no bearing on which row,
        /// if any, is selected.
        /// </summary>
        int[][] keys =
        {
         new int[]{21,}, 
        };
        int[][] values =
        {
         new int[]{1, 1, 1, 1, 1,}, 
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] buff = new int[]{
             0, 
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            // Five writes, to param[1220], 793, 671, 794 and 795 in that order, read values[0]
            // through values[4] at the same column res.
            param[1220] = values[0][res];
            param[793] = values[1][res];
            param[671] = values[2][res];
            param[794] = values[3][res];
            param[795] = values[4][res];
            return "";
        }
    }
    public class h_com_init_ram_com : MasterClass
    {
        int[][] lotteryWeightMap =
        {
         new int[]{1,}, 
        };
        /// <summary>
        /// The single key {63} is compared with the constant buffer {0}; the selection never
        /// depends on param.
        /// </summary>
        int[][] keys =
        {
         new int[]{63,}, 
        };
        int[][] values =
        {
         new int[]{20000, 0, 30000, 1, 1, 1, 1, 1, 1, 100000, 0, 50000, 0, 1, 50000, 30000, 30000, 20000, 0, 1, 101, 102, 103, 2001, 0, 0, 0, 0, 0, 5999, 102, 103, 2000, 1, 5999, 6999, 0, 104, 0, 5999, 102, 103, 1740, 4743, 3023, 3009, 2451, 2748, 2039, 101, 1, 0, 5999, 102, 103, 0, 1800, 50000, 40000, 0, 15000, 30000, 20000, 20000, 1, 1, 1, 0, 40000, 1, 1, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0, 41000, 0, 35000, 35000, 35000, 35000, 35000, 0, 5999, 102, 103, 20000, 1, 2000, 50000, 40000, 1, 10000, 15000, 20000, 0, 0, 0, 0, 5999, 102, 103, 1, 0, 0, 0, 0, 80000, 70000, 70000, 70000, 70000, 70000, 70000, 70000, 10000, 40000, 40000, 1, 25000, 1821, 0, 0, 1001, 0, 0, 1000, 3, 0, 0, 0, 0, 2101, 0, 1, 1000, 10000, 600, 30000, 20100, 0, 1, 101, 1, 30000, 20100, 0, 0, 0, 101, 30000, 20100, 0, 102, 103, 0, 50000, 33334, 1, 1, 0, 1, 0, 20, 0, 20, 20, 102, 103, 1, 3000, 1,}
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] buff = new int[]{
             0, 
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            // The following 178 assignments read values[0] through values[177] at column res, in
            // the listed order. Some of these slots are shared: 10, 499 and 630 also appear in the
            // bound_stop_lot_spec buffers, and 407, 630 and 631 are also written by
            // h_com_bound_stop_chame_jap_com. The order of calls decides which value is left in
            // each.
            param[122] = values[0][res];
            param[124] = values[1][res];
            param[126] = values[2][res];
            param[407] = values[3][res];
            param[398] = values[4][res];
            param[1226] = values[5][res];
            param[1229] = values[6][res];
            param[1232] = values[7][res];
            param[408] = values[8][res];
            param[113] = values[9][res];
            param[114] = values[10][res];
            param[10] = values[11][res];
            param[1247] = values[12][res];
            param[1248] = values[13][res];
            param[459] = values[14][res];
            param[631] = values[15][res];
            param[1061] = values[16][res];
            param[458] = values[17][res];
            param[630] = values[18][res];
            param[1060] = values[19][res];
            param[69] = values[20][res];
            param[418] = values[21][res];
            param[440] = values[22][res];
            param[420] = values[23][res];
            param[456] = values[24][res];
            param[465] = values[25][res];
            param[469] = values[26][res];
            param[470] = values[27][res];
            param[471] = values[28][res];
            param[472] = values[29][res];
            param[1346] = values[30][res];
            param[1349] = values[31][res];
            param[496] = values[32][res];
            param[462] = values[33][res];
            param[473] = values[34][res];
            param[492] = values[35][res];
            param[71] = values[36][res];
            param[499] = values[37][res];
            param[533] = values[38][res];
            param[501] = values[39][res];
            param[625] = values[40][res];
            param[627] = values[41][res];
            param[628] = values[42][res];
            param[629] = values[43][res];
            param[636] = values[44][res];
            param[640] = values[45][res];
            param[641] = values[46][res];
            param[642] = values[47][res];
            param[643] = values[48][res];
            param[1347] = values[49][res];
            param[1350] = values[50][res];
            param[535] = values[51][res];
            param[682] = values[52][res];
            param[745] = values[53][res];
            param[786] = values[54][res];
            param[644] = values[55][res];
            param[645] = values[56][res];
            param[646] = values[57][res];
            param[647] = values[58][res];
            param[648] = values[59][res];
            param[649] = values[60][res];
            param[650] = values[61][res];
            param[660] = values[62][res];
            param[651] = values[63][res];
            param[652] = values[64][res];
            param[653] = values[65][res];
            param[654] = values[66][res];
            param[655] = values[67][res];
            param[656] = values[68][res];
            param[657] = values[69][res];
            param[658] = values[70][res];
            param[774] = values[71][res];
            param[751] = values[72][res];
            param[634] = values[73][res];
            param[773] = values[74][res];
            param[73] = values[75][res];
            param[798] = values[76][res];
            param[862] = values[77][res];
            param[818] = values[78][res];
            param[800] = values[79][res];
            param[1055] = values[80][res];
            param[1057] = values[81][res];
            param[1058] = values[82][res];
            param[1059] = values[83][res];
            param[1069] = values[84][res];
            param[1074] = values[85][res];
            param[1075] = values[86][res];
            param[1076] = values[87][res];
            param[1077] = values[88][res];
            param[1348] = values[89][res];
            param[1351] = values[90][res];
            param[830] = values[91][res];
            param[1081] = values[92][res];
            param[1130] = values[93][res];
            param[1166] = values[94][res];
            param[1171] = values[95][res];
            param[1079] = values[96][res];
            param[1221] = values[97][res];
            param[1219] = values[98][res];
            param[1156] = values[99][res];
            param[878] = values[100][res];
            param[1204] = values[101][res];
            param[1205] = values[102][res];
            param[1211] = values[103][res];
            param[1183] = values[104][res];
            param[1184] = values[105][res];
            param[1185] = values[106][res];
            param[1186] = values[107][res];
            param[1187] = values[108][res];
            param[1188] = values[109][res];
            param[1189] = values[110][res];
            param[1190] = values[111][res];
            param[1191] = values[112][res];
            param[1192] = values[113][res];
            param[1193] = values[114][res];
            param[1195] = values[115][res];
            param[1196] = values[116][res];
            param[1197] = values[117][res];
            param[1198] = values[118][res];
            param[1199] = values[119][res];
            param[1200] = values[120][res];
            param[1201] = values[121][res];
            param[1168] = values[122][res];
            param[1169] = values[123][res];
            param[1065] = values[124][res];
            param[1089] = values[125][res];
            param[1090] = values[126][res];
            param[107] = values[127][res];
            param[449] = values[128][res];
            param[549] = values[129][res];
            param[909] = values[130][res];
            param[109] = values[131][res];
            param[911] = values[132][res];
            param[925] = values[133][res];
            param[940] = values[134][res];
            param[941] = values[135][res];
            param[942] = values[136][res];
            param[943] = values[137][res];
            param[944] = values[138][res];
            param[945] = values[139][res];
            param[946] = values[140][res];
            param[947] = values[141][res];
            param[951] = values[142][res];
            param[954] = values[143][res];
            param[961] = values[144][res];
            param[1044] = values[145][res];
            param[1045] = values[146][res];
            param[1046] = values[147][res];
            param[1048] = values[148][res];
            param[1050] = values[149][res];
            param[927] = values[150][res];
            param[451] = values[151][res];
            param[547] = values[152][res];
            param[551] = values[153][res];
            param[553] = values[154][res];
            param[558] = values[155][res];
            param[569] = values[156][res];
            param[571] = values[157][res];
            param[582] = values[158][res];
            param[583] = values[159][res];
            param[584] = values[160][res];
            param[586] = values[161][res];
            param[590] = values[162][res];
            param[591] = values[163][res];
            param[592] = values[164][res];
            param[594] = values[165][res];
            param[599] = values[166][res];
            param[600] = values[167][res];
            param[601] = values[168][res];
            param[602] = values[169][res];
            param[607] = values[170][res];
            param[608] = values[171][res];
            param[609] = values[172][res];
            param[610] = values[173][res];
            param[615] = values[174][res];
            param[616] = values[175][res];
            param[617] = values[176][res];
            param[618] = values[177][res];
            return "";
        }
    }
    public class h_com_init_ram_nosakiyomi_com : MasterClass
    {
        /// <summary>
        /// The tables are empty, like the kiten classes. The 47 assignments below still read
        /// values[0] through values[46] at column res.
        /// </summary>
        int[][] lotteryWeightMap =
        {
        };
        int[][] keys =
        {
        };
        int[][] values =
        {
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] buff = new int[]{
             0
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            // Many of these slots (447, 448, 453, 546, 548, 554 through 565, 907 through 919, and
            // 106, 108, 111, 112) are also written by h_com_init_ram_opening_com. Whichever of the
            // two runs later leaves its values. param[548] is also a key input for the
            // bound_stop_lot_spec classes.
            param[447] = values[0][res];
            param[448] = values[1][res];
            param[453] = values[2][res];
            param[546] = values[3][res];
            param[548] = values[4][res];
            param[554] = values[5][res];
            param[559] = values[6][res];
            param[562] = values[7][res];
            param[565] = values[8][res];
            param[907] = values[9][res];
            param[908] = values[10][res];
            param[914] = values[11][res];
            param[919] = values[12][res];
            param[922] = values[13][res];
            param[962] = values[14][res];
            param[921] = values[15][res];
            param[920] = values[16][res];
            param[948] = values[17][res];
            param[929] = values[18][res];
            param[1041] = values[19][res];
            param[1042] = values[20][res];
            param[1043] = values[21][res];
            param[983] = values[22][res];
            param[991] = values[23][res];
            param[992] = values[24][res];
            param[993] = values[25][res];
            param[994] = values[26][res];
            param[995] = values[27][res];
            param[996] = values[28][res];
            param[997] = values[29][res];
            param[950] = values[30][res];
            param[984] = values[31][res];
            param[985] = values[32][res];
            param[986] = values[33][res];
            param[987] = values[34][res];
            param[988] = values[35][res];
            param[989] = values[36][res];
            param[990] = values[37][res];
            param[1047] = values[38][res];
            param[1355] = values[39][res];
            param[1357] = values[40][res];
            param[1358] = values[41][res];
            param[1359] = values[42][res];
            param[106] = values[43][res];
            param[111] = values[44][res];
            param[108] = values[45][res];
            param[112] = values[46][res];
            return "";
        }
    }
    public class h_com_init_ram_opening_com : MasterClass
    {
        int[][] lotteryWeightMap =
        {
         new int[]{1,}, 
        };
        /// <summary>
        /// Another single key ({92}) compared with the constant buffer {0}, independent of param.
        /// </summary>
        int[][] keys =
        {
         new int[]{92,}, 
        };
        int[][] values =
        {
         new int[]{2, 1, 2, 1, 1, 1, 1, 1, 1, 3, 4, 5, 6, 7, 8, 6, 6, 0, 0, 0, 0, 1220, 1251, 1253, 18, 0, 0, 2101, 0, 17, 8, 10, 9, 0, 9, 3, 9, 3, 3, 3, 1, 1, 1, 1, 1, 1, 1,}
        };
        public override string Lottery(int[] param)
        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] buff = new int[]{
             0, 
            };
            
            int idx = IndexOf(keys, buff);
            if(idx == -1)
            {
                return "";
            }
            int[] weight = lotteryWeightMap[idx];
            int res = LotteryManager.GetLotteryResultIdx(weight);
            // The 54 assignments read values[0] through values[53] at column res. Among the slots
            // are param[7], param[8] and param[10], which the bound_stop_lot_spec switches and
            // buffers read, and param[1244], the key and output of h_com_ending_gold_gyogun_com.
            // The order relative to those classes matters.
            param[459] = values[0][res];
            param[631] = values[1][res];
            param[1061] = values[2][res];
            param[1361] = values[3][res];
            param[1362] = values[4][res];
            param[1363] = values[5][res];
            param[1364] = values[6][res];
            param[1366] = values[7][res];
            param[1365] = values[8][res];
            param[1370] = values[9][res];
            param[1371] = values[10][res];
            param[1372] = values[11][res];
            param[447] = values[12][res];
            param[448] = values[13][res];
            param[453] = values[14][res];
            param[546] = values[15][res];
            param[548] = values[16][res];
            param[554] = values[17][res];
            param[559] = values[18][res];
            param[562] = values[19][res];
            param[565] = values[20][res];
            param[907] = values[21][res];
            param[908] = values[22][res];
            param[914] = values[23][res];
            param[919] = values[24][res];
            param[1240] = values[25][res];
            param[1241] = values[26][res];
            param[1242] = values[27][res];
            param[1244] = values[28][res];
            param[1245] = values[29][res];
            param[7] = values[30][res];
            param[8] = values[31][res];
            param[10] = values[32][res];
            param[106] = values[33][res];
            param[108] = values[34][res];
            param[110] = values[35][res];
            param[111] = values[36][res];
            param[117] = values[37][res];
            param[118] = values[38][res];
            param[112] = values[39][res];
            param[1323] = values[40][res];
            param[1324] = values[41][res];
            param[1325] = values[42][res];
            param[1326] = values[43][res];
            param[1327] = values[44][res];
            param[1328] = values[45][res];
            param[1329] = values[46][res];
            param[1330] = values[47][res];
            param[1298] = values[48][res];
            param[1299] = values[49][res];
            param[1300] = values[50][res];
            param[1301] = values[51][res];
            param[1302] = values[52][res];
            param[1280] = values[53][res];
            return "";
        }
    }
}
