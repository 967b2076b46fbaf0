/*
 * Each class here is one weighted-draw step over a shared int array. It reads a few slots of param
 * into a key, finds the matching row in its keys table, draws an index from the weight row at that
 * position, and writes the value at that index back into param. Every path through Lottery returns
 * an empty string, so the step's only effect is the slots it overwrites, and any early return
 * leaves them as they were. The steps are chained through param: some write 708, 709 or 682, and
 * others use those slots in their keys, so a reader sees a fresh draw only if its writer ran
 * earlier. When SubLotteryDataManager.NoExecute is true, every step returns at once.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// Draws one value into param[708] from a five-slot key. The jitan and low classes that follow
    /// have identical code, so any difference between the three comes only from the contents of
    /// their own tables.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_with_premium_high : MasterClass
    {
        /// <summary>
        /// Row i holds the weights for the key in row i of keys. The two arrays must stay aligned
        /// and have the same number of rows, because the index IndexOf returns is used on this
        /// array unchanged.
        /// </summary>
        private int[][] lotteryWeightMap;
        /// <summary>
        /// Each row is a tuple compared with keyParam. Its element order must follow the order in
        /// which the slots are read below.
        /// </summary>
        private int[][] keys;
        /// <summary>
        /// Only values[0] is read. It needs an entry for every index the draw can return from any
        /// weight row.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param)
        {
            // Checked before anything else, so a set flag means no key is built and param is
            // returned exactly as it came in.
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // Key order is 665, 641, 2, 1, 83. Swapping two entries would make IndexOf compare
            // each slot against the wrong column of keys.
            int[] keyParam = new int[] { param[ 665 ], param[ 641 ], param[ 2 ], param[ 1 ], param[ 83 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                // No matching row means no draw. param[708] keeps whatever value it already had;
                // it is not reset.
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                // The returned index is used directly as the column into values[0], which ties
                // each weight row's length to that table's length.
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                // The horyuu_lv01_giji, horyuu_lv23_giji, suroot_giji2 and suroot_nogiji steps
                // read this slot as part of their keys.
                param[ 708 ] = values[ 0 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Same lookup and draw as the class above: it reads param[665], 641, 2, 1 and 83 and writes
    /// param[708]. For example, if row 3 of keys equals those five values, weight row 3 is drawn
    /// from and values[0][result] lands in param[708].
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_with_premium_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 665 ], param[ 641 ], param[ 2 ], param[ 1 ], param[ 83 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                // The -1 test has to come before the array access, since lotteryWeightMap[-1]
                // would throw.
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                // The write is the last step inside the block, so an exception in the draw leaves
                // param[708] untouched.
                param[ 708 ] = values[ 0 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Third copy of the param[708] step, with the same key order and the same output slot. Because
    /// it shares that slot with the two classes above and with the non-giji horyuu steps, whichever
    /// of them runs last decides the value.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_with_premium_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // Any change to this key order has to be matched by the same change to every row of
            // this class's keys table.
            int[] keyParam = new int[] { param[ 665 ], param[ 641 ], param[ 2 ], param[ 1 ], param[ 83 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                // The draw depends only on the weight row chosen by the key. No other slot of
                // param affects it.
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                param[ 708 ] = values[ 0 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Draws into param[709]. It picks one of two key/weight table pairs by param[634] and draws
    /// only when param[535] is 1470 or 1471.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_without_premium_horyuu_lv01_giji_high : MasterClass
    {
        /// <summary>
        /// Used together with keys1, row for row, when param[634] is 1537. lotteryWeightMap2 and
        /// keys2 serve 1538.
        /// </summary>
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        /// <summary>
        /// One output table serves both branches, so its row 0 must cover the indices either weight
        /// set can return.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // The six-element key ends with param[708], so its match depends on what an earlier
            // step drew into 708.
            int[] keyParam = new int[] { param[ 634 ], param[ 665 ] , param[ 31 ], param[ 2 ], param[ 1 ], param[ 708 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            // Only 1537 and 1538 select a table. Any other value returns before the lookup and
            // leaves param[709] as it was.
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            // param[634] is still the first key element, so the rows of keys1 and keys2 are
            // compared against it even after the switch has branched on it.
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            // The gate runs after the lookup. Either order gives the same outcome, because a
            // failed gate returns before anything is written. For example, param[535] = 1472 skips
            // the draw here, while the lv23 giji classes accept it.
            if( param[ 535 ] != 1470 && param[ 535 ] != 1471 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            // This writes 709, not 708. The suroot_giji1 and suroot_giji2 steps use this slot in
            // their keys.
            param[ 709 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Identical in code to the class above, reading the same six slots and writing param[709].
    /// Only its own tables can make its results differ.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_without_premium_horyuu_lv01_giji_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // param[31] appears only in the giji and suroot keys in this file. It is not part of
            // the non-giji horyuu keys.
            int[] keyParam = new int[] { param[ 634 ], param[ 665 ] , param[ 31 ], param[ 2 ], param[ 1 ], param[ 708 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            // The switch chooses tables, not logic: both cases go on to the same lookup, gate and
            // write.
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            // The draw happens only when param[535] is 1470 or 1471. Example: 1471 passes, while
            // 1470 with an unmatched key still returns at the -1 test first.
            if( param[ 535 ] != 1470 && param[ 535 ] != 1471 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            param[ 709 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Third copy of the lv01 giji step, with the same key, the same 1470/1471 gate and the same
    /// output slot, param[709].
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_without_premium_horyuu_lv01_giji_low : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 634 ], param[ 665 ] , param[ 31 ], param[ 2 ], param[ 1 ], param[ 708 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            // If param[634] selected keys2, the index found refers to lotteryWeightMap2 only. The
            // pairs must not be mixed.
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            if( param[ 535 ] != 1470 && param[ 535 ] != 1471 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            // Any early return above leaves param[709] with its previous value, which downstream
            // steps may then read.
            param[ 709 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Writes param[708], as the with_premium classes do, but it picks its tables by param[634] and
    /// adds a gate on both param[535] and param[641].
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_without_premium_horyuu_lv01_high : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // Unlike the giji variant, this key leaves out param[31] and param[708] and ends with
            // param[83]. It has five elements, not six.
            int[] keyParam = new int[] { param[ 634 ], param[ 665 ] , param[ 2 ], param[ 1 ], param[ 83 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            // The lookup runs before the gate, so an unmatched key returns here whatever the
            // values of 535 and 641.
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            // && binds tighter than ||, so this reads as (535 is neither 1470 nor 1471) || (641 is
            // 1765). Example: 535 = 1471 and 641 = 1765 make the left side false and the right
            // side true, so it returns without drawing.
            if( param[ 535 ] != 1470 && param[ 535 ] != 1471 || param[ 641 ] == 1765 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            // This overwrites the slot the with_premium steps write. Whichever of them runs later
            // leaves its value in param[708], which the giji steps then key on.
            param[ 708 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Same code as the class above: the table pair comes from param[634], and the draw into
    /// param[708] happens only when the 535/641 gate passes.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_without_premium_horyuu_lv01_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // param[641] is not in this key, unlike the with_premium key. Here it acts only as the
            // 1765 exclusion in the gate below.
            int[] keyParam = new int[] { param[ 634 ], param[ 665 ] , param[ 2 ], param[ 1 ], param[ 83 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            // Example: 535 = 1470 and 641 = 0 make both sides false, so the draw goes ahead.
            if( param[ 535 ] != 1470 && param[ 535 ] != 1471 || param[ 641 ] == 1765 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            param[ 708 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Third copy of the lv01 non-giji step, writing param[708] under the same gate.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_without_premium_horyuu_lv01_low : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // The key is built before the switch, so even calls that return at the default case
            // read all five slots first.
            int[] keyParam = new int[] { param[ 634 ], param[ 665 ] , param[ 2 ], param[ 1 ], param[ 83 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            // Example: 535 = 1472 makes the left side true at once, so this returns whatever
            // param[641] holds.
            if( param[ 535 ] != 1470 && param[ 535 ] != 1471 || param[ 641 ] == 1765 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            param[ 708 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Same as the lv01 giji steps except for the gate, which accepts param[535] values of 1472 or
    /// 1473 instead of 1470 or 1471.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_without_premium_horyuu_lv23_giji_high : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // The key matches the lv01 giji key exactly. Only the 535 gate and this class's own
            // tables set the two apart.
            int[] keyParam = new int[] { param[ 634 ], param[ 665 ] , param[ 31 ], param[ 2 ], param[ 1 ], param[ 708 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            // Example: 535 = 1470 passes the lv01 giji gate but returns here, while 1473 is
            // accepted.
            if( param[ 535 ] != 1472 && param[ 535 ] != 1473 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            // This shares param[709] with the lv01 giji steps. Their gates never accept the same
            // 535 value, so at most one of a matched pair draws for a given 535.
            param[ 709 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Identical in code to the class above, writing param[709] when 535 is 1472 or 1473.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_without_premium_horyuu_lv23_giji_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 634 ], param[ 665 ] , param[ 31 ], param[ 2 ], param[ 1 ], param[ 708 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            // Both inequalities have to hold for the return. A single != here would let every
            // value through.
            if( param[ 535 ] != 1472 && param[ 535 ] != 1473 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            param[ 709 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Third copy of the lv23 giji step.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_without_premium_horyuu_lv23_giji_low : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // param[708] is read here before any draw in this class, so its value comes from
            // whichever earlier step last wrote it.
            int[] keyParam = new int[] { param[ 634 ], param[ 665 ] , param[ 31 ], param[ 2 ], param[ 1 ], param[ 708 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            if( param[ 535 ] != 1472 && param[ 535 ] != 1473 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            param[ 709 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// The lv23 counterpart of the lv01 non-giji steps. It writes param[708] when 535 is 1472 or
    /// 1473 and 641 is not 1765.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_without_premium_horyuu_lv23_high : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // The key is the same five-slot form as the lv01 non-giji key, with 634 first and 83
            // last.
            int[] keyParam = new int[] { param[ 634 ], param[ 665 ] , param[ 2 ], param[ 1 ], param[ 83 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            // Example: 535 = 1473 and 641 = 0 make both sides false, so the draw proceeds. 641 =
            // 1765 would block it.
            if( param[ 535 ] != 1472 && param[ 535 ] != 1473 || param[ 641 ] == 1765 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            param[ 708 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Same code as the class above, with its own tables.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_without_premium_horyuu_lv23_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 634 ], param[ 665 ] , param[ 2 ], param[ 1 ], param[ 83 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            // Grouped as (535 not 1472 and not 1473) || 641 == 1765. Adding parentheses any other
            // way would change which calls draw.
            if( param[ 535 ] != 1472 && param[ 535 ] != 1473 || param[ 641 ] == 1765 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            param[ 708 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Third copy of the lv23 non-giji step, writing param[708].
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_su_without_premium_horyuu_lv23_low : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 634 ], param[ 665 ] , param[ 2 ], param[ 1 ], param[ 83 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            if( param[ 535 ] != 1472 && param[ 535 ] != 1473 || param[ 641 ] == 1765 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            // A later giji or suroot step that keys on 708 sees this value only if it runs after
            // this step.
            param[ 708 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Fans one draw out into four slots. A single index selects the same column from values[0]
    /// through values[3].
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_suroot_giji1_high : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        /// <summary>
        /// Needs at least four rows, each with an entry for every index the draw can return.
        /// Sharing one index keeps the four written values in step.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // The key ends with param[709], the slot the giji steps write, so an unmatched or
            // stale 709 returns here without writing.
            int[] keyParam = new int[] { param[ 665 ], param[ 31 ], param[ 2 ], param[ 1 ], param[ 709 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                // The four writes go to 701, 703, 705 and 710, in that order. An exception partway
                // through would leave only the earlier slots updated.
                param[ 701 ] = values[ 0 ][ lotteryIdx ];
                param[ 703 ] = values[ 1 ][ lotteryIdx ];
                param[ 705 ] = values[ 2 ][ lotteryIdx ];
                param[ 710 ] = values[ 3 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Same four-slot fan-out as the class above.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_suroot_giji1_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // Five slots: 665, 31, 2, 1, 709. Unlike giji2, it leaves out 708.
            int[] keyParam = new int[] { param[ 665 ], param[ 31 ], param[ 2 ], param[ 1 ], param[ 709 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                param[ 701 ] = values[ 0 ][ lotteryIdx ];
                param[ 703 ] = values[ 1 ][ lotteryIdx ];
                param[ 705 ] = values[ 2 ][ lotteryIdx ];
                // values[3] feeds param[710]. This is the only slot this step writes that the
                // giji2 and nogiji steps do not.
                param[ 710 ] = values[ 3 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Third copy of the giji1 fan-out.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_suroot_giji1_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 665 ], param[ 31 ], param[ 2 ], param[ 1 ], param[ 709 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                // One draw per call: all four outputs come from this single index, never from
                // separate draws.
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                param[ 701 ] = values[ 0 ][ lotteryIdx ];
                param[ 703 ] = values[ 1 ][ lotteryIdx ];
                param[ 705 ] = values[ 2 ][ lotteryIdx ];
                param[ 710 ] = values[ 3 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Writes three slots, 700, 702 and 704, from one drawn index. It keys on both 709 and 708.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_suroot_giji2_high : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        /// <summary>
        /// Needs at least three rows of equal coverage for the draw's indices. A fourth row would
        /// never be read.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // Six-element key: because 708 follows 709, this step matches only when both upstream
            // slots hold values that appear together in its keys rows.
            int[] keyParam = new int[] { param[ 665 ], param[ 31 ], param[ 2 ], param[ 1 ], param[ 709 ] , param[ 708 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                // The output slots are the even-numbered neighbours of the giji1 outputs, so giji1
                // and giji2 never overwrite each other.
                param[ 700 ] = values[ 0 ][ lotteryIdx ];
                param[ 702 ] = values[ 1 ][ lotteryIdx ];
                param[ 704 ] = values[ 2 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Same code as the class above, with its own tables.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_suroot_giji2_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 665 ], param[ 31 ], param[ 2 ], param[ 1 ], param[ 709 ] , param[ 708 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                param[ 700 ] = values[ 0 ][ lotteryIdx ];
                param[ 702 ] = values[ 1 ][ lotteryIdx ];
                param[ 704 ] = values[ 2 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Third copy of the giji2 step.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_suroot_giji2_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 665 ], param[ 31 ], param[ 2 ], param[ 1 ], param[ 709 ] , param[ 708 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                // The nogiji steps write the same three slots, so a later nogiji call would
                // replace these values.
                param[ 700 ] = values[ 0 ][ lotteryIdx ];
                param[ 702 ] = values[ 1 ][ lotteryIdx ];
                param[ 704 ] = values[ 2 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Like giji2, but keyed on param[708] alone instead of 709 and 708. It writes the same slots,
    /// 700, 702 and 704.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_suroot_nogiji_high : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // The key is five slots ending with 708. It does not depend on any value the giji
            // steps produce.
            int[] keyParam = new int[] { param[ 665 ], param[ 31 ], param[ 2 ], param[ 1 ], param[ 708 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                param[ 700 ] = values[ 0 ][ lotteryIdx ];
                param[ 702 ] = values[ 1 ][ lotteryIdx ];
                // Only values[0] to values[2] are used here, as in giji2.
                param[ 704 ] = values[ 2 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Same code as the class above.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_suroot_nogiji_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 665 ], param[ 31 ], param[ 2 ], param[ 1 ], param[ 708 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                param[ 700 ] = values[ 0 ][ lotteryIdx ];
                param[ 702 ] = values[ 1 ][ lotteryIdx ];
                param[ 704 ] = values[ 2 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Third copy of the nogiji step.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_makie_suroot_nogiji_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // Example: if the five slots match keys row 0, weight row 0 is drawn from and its
            // index picks the same column in all three values rows.
            int[] keyParam = new int[] { param[ 665 ], param[ 31 ], param[ 2 ], param[ 1 ], param[ 708 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                param[ 700 ] = values[ 0 ][ lotteryIdx ];
                param[ 702 ] = values[ 1 ][ lotteryIdx ];
                param[ 704 ] = values[ 2 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Keys on param[682], the slot the se steps below write, and draws a single value into
    /// param[683].
    /// </summary>
    public class h_jap_ykk_nosakiyomi_se_giji_high : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // Six slots in the order 31, 629, 2, 1, 660, 682. The last one carries the se steps'
            // result.
            int[] keyParam = new int[] { param[ 31 ], param[ 629 ], param[ 2 ], param[ 1 ], param[ 660 ], param[ 682 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                // Writes 683, which no other step in this file reads.
                param[ 683 ] = values[ 0 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Same code as the class above.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_se_giji_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 31 ], param[ 629 ], param[ 2 ], param[ 1 ], param[ 660 ], param[ 682 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                param[ 683 ] = values[ 0 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Third copy of the se giji step.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_se_giji_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 31 ], param[ 629 ], param[ 2 ], param[ 1 ], param[ 660 ], param[ 682 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                param[ 683 ] = values[ 0 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Writes param[682] using the param[634] table switch. It has no param[535] gate; only the
    /// switch and the key decide whether it draws.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_se_high : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // A seven-element key, the longest in the file. Reading param[793] means param must
            // have at least 794 entries here.
            int[] keyParam = new int[] { param[ 634 ], param[ 629 ] , param[ 793 ], param[ 2 ], param[ 1 ], param[ 660 ], param[ 83 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            // The same 634 value drives both the switch and the first key element, so each table
            // set is searched with it.
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            // For the se giji key to reflect this draw, this step has to run before the se giji
            // step.
            param[ 682 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Same code as the class above, with its own two table pairs.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_se_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 634 ], param[ 629 ] , param[ 793 ], param[ 2 ], param[ 1 ], param[ 660 ], param[ 83 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            param[ 682 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Third copy of the se step.
    /// </summary>
    public class h_jap_ykk_nosakiyomi_se_low : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 634 ], param[ 629 ] , param[ 793 ], param[ 2 ], param[ 1 ], param[ 660 ], param[ 83 ] };
            int[][] lotteryWeightMap;
            int[][] keys;
            switch( param[ 634 ] )
            {
            case 1537:
                lotteryWeightMap = lotteryWeightMap1;
                keys = keys1;
                break;
            case 1538:
                lotteryWeightMap = lotteryWeightMap2;
                keys = keys2;
                break;
            default:
                return "";
            }
            int indexKeyMatch = IndexOf(keys, keyParam);
            if ( indexKeyMatch == -1 ) return "";
            int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
            int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
            // An unknown 634 value or an unmatched key leaves param[682] as it was, and the se
            // giji step then keys on that older value.
            param[ 682 ] = values[ 0 ][ lotteryIdx ];
            return "";
        }
    }

    /// <summary>
    /// Reads param[698] as the last key element and writes its result back into 698, so each call's
    /// key depends on the previous outcome.
    /// </summary>
    public class h_jap_ykk_ougi_button_ikinari_high : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            // Five slots: 699, 2, 1, 696, 698. Reading 698 before the write is what lets the
            // previous value steer the lookup.
            int[] keyParam = new int[] { param[ 699 ], param[ 2 ], param[ 1 ], param[ 696 ], param[ 698 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                // The slot it just read is overwritten, so a second call in the same pass can
                // match a different row. Example: if 698 held 5 and the draw yields 7, the next
                // call keys on 7.
                param[ 698 ] = values[ 0 ][ lotteryIdx ];
            }
            return "";
        }
    }

    /// <summary>
    /// Same self-feeding step as the class above: it keys on param[698] and writes param[698].
    /// </summary>
    public class h_jap_ykk_ougi_button_ikinari_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }
            int[] keyParam = new int[] { param[ 699 ], param[ 2 ], param[ 1 ], param[ 696 ], param[ 698 ] };
            {
                int indexKeyMatch = IndexOf(keys, keyParam);
                if ( indexKeyMatch == -1 ) return "";
                int[] lotteryWeightList = lotteryWeightMap[ indexKeyMatch ];
                int lotteryIdx = LotteryManager.GetLotteryResultIdx( lotteryWeightList );
                // If the new value appears in no keys row, later calls return at the -1 test and
                // the slot stays fixed at that value.
                param[ 698 ] = values[ 0 ][ lotteryIdx ];
            }
            return "";
        }
    }

}
