/*
 * Each class here performs one table-driven draw into param[1225] or param[1226]. Lottery builds a
 * key from fixed param slots, finds its row with IndexOf, hands the parallel weight-table row to
 * LotteryManager.GetLotteryResultIdx, and stores values[0] at the returned index. The premium
 * classes write param[1225], which the button classes read as a key field before writing
 * param[1226], so running a premium class first changes which button row can match. Some classes
 * switch on param[1224], param[634] or param[1225], and some gate on param[636] or param[641].
 */
namespace SubLotteryMap
{
    /// <summary>
    /// Switches on param[1224], 3013 or 3014, to pick keys1/lotteryWeightMap1 or
    /// keys2/lotteryWeightMap2; other values write nothing. The high, jitan and low button classes
    /// share identical code, so only their table contents differ.
    /// </summary>
    public class h_jap_ykk_brake_act_button_high : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        /// <summary>
        /// Only row 0 of values is read in this class. That row must span every index either weight
        /// table can return.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            switch (param[1224])
            {
		        case 3013:
                   // param[1226] is both the last key field and the output slot, so the lookup
                   // sees the value from before this draw, and repeated calls on one array can
                   // reach different rows. param[1225] in the fourth position is the slot the
                   // premium classes write.
                   int[] key34 = { param[ 1224],param[ 2],param[ 1],param[ 1225],param[ 1226] };
                   int idx34 = IndexOf(keys1, key34);
                   // -1 means no row matched. The method returns before lotteryWeightMap1 is
                   // indexed, leaving param unchanged.
                   if (idx34 == -1)
                   {
                       return "";
                   }
                   int[] map34 = lotteryWeightMap1[idx34];
                   int result_idx34 = LotteryManager.GetLotteryResultIdx(map34);
                   // Only param[1226] changes here; param[1224] and param[1225] keep their values.
                   param[1226] = values[0][result_idx34];
    		      break;
		        case 3014:
                   // Same key layout as case 3013. Because param[1224] leads the key, only keys2
                   // rows starting with 3014 can match.
                   int[] key35 = { param[ 1224],param[ 2],param[ 1],param[ 1225],param[ 1226] };
                   int idx35 = IndexOf(keys2, key35);
                   if (idx35 == -1)
                   {
                       return "";
                   }
                   int[] map35 = lotteryWeightMap2[idx35];
                   int result_idx35 = LotteryManager.GetLotteryResultIdx(map35);
                   param[1226] = values[0][result_idx35];
    		      break;
	        }
            return "";
        }
    }


    /// <summary>
    /// Same code as the high button class; the results differ only through its own tables.
    /// </summary>
    public class h_jap_ykk_brake_act_button_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            switch (param[1224])
            {
		        case 3013:
                   int[] key36 = { param[ 1224],param[ 2],param[ 1],param[ 1225],param[ 1226] };
                   int idx36 = IndexOf(keys1, key36);
                   if (idx36 == -1)
                   {
                       return "";
                   }
                   int[] map36 = lotteryWeightMap1[idx36];
                   int result_idx36 = LotteryManager.GetLotteryResultIdx(map36);
                   param[1226] = values[0][result_idx36];
    		      break;
		        case 3014:
                   int[] key37 = { param[ 1224],param[ 2],param[ 1],param[ 1225],param[ 1226] };
                   int idx37 = IndexOf(keys2, key37);
                   if (idx37 == -1)
                   {
                       return "";
                   }
                   int[] map37 = lotteryWeightMap2[idx37];
                   int result_idx37 = LotteryManager.GetLotteryResultIdx(map37);
                   param[1226] = values[0][result_idx37];
    		      break;
	        }
            return "";
        }
    }


    /// <summary>
    /// Same code as the other two button classes, with its own keys, weight tables and values.
    /// </summary>
    public class h_jap_ykk_brake_act_button_low : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            switch (param[1224])
            {
		        case 3013:
                   int[] key38 = { param[ 1224],param[ 2],param[ 1],param[ 1225],param[ 1226] };
                   int idx38 = IndexOf(keys1, key38);
                   if (idx38 == -1)
                   {
                       return "";
                   }
                   int[] map38 = lotteryWeightMap1[idx38];
                   int result_idx38 = LotteryManager.GetLotteryResultIdx(map38);
                   param[1226] = values[0][result_idx38];
    		      break;
		        case 3014:
                   int[] key39 = { param[ 1224],param[ 2],param[ 1],param[ 1225],param[ 1226] };
                   int idx39 = IndexOf(keys2, key39);
                   if (idx39 == -1)
                   {
                       return "";
                   }
                   int[] map39 = lotteryWeightMap2[idx39];
                   int result_idx39 = LotteryManager.GetLotteryResultIdx(map39);
                   param[1226] = values[0][result_idx39];
    		      break;
	        }
            return "";
        }
    }


    /// <summary>
    /// A single keys/weight-table pair keyed on param[641], param[2], param[1] and param[83], with
    /// no switch, writing to param[1225]. The with_premium high, jitan and low classes share this
    /// code.
    /// </summary>
    public class h_jap_ykk_brake_act_with_premium_high : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Any param[641] value, including 1757, can match if keys holds a row for it. The
            // without_premium classes below refuse 1757 before drawing.
            int[] key40 = { param[ 641],param[ 2],param[ 1],param[ 83] };
            int idx40 = IndexOf(keys, key40);
            if (idx40 == -1)
            {
                return "";
            }
            int[] map40 = lotteryWeightMap[idx40];
            int result_idx40 = LotteryManager.GetLotteryResultIdx(map40);
            // Writing param[1225] here feeds the fourth field of the button classes' key.
            param[1225] = values[0][result_idx40];
            return "";
        }
    }


    public class h_jap_ykk_brake_act_with_premium_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] key41 = { param[ 641],param[ 2],param[ 1],param[ 83] };
            int idx41 = IndexOf(keys, key41);
            if (idx41 == -1)
            {
                return "";
            }
            int[] map41 = lotteryWeightMap[idx41];
            int result_idx41 = LotteryManager.GetLotteryResultIdx(map41);
            param[1225] = values[0][result_idx41];
            return "";
        }
    }


    public class h_jap_ykk_brake_act_with_premium_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] key42 = { param[ 641],param[ 2],param[ 1],param[ 83] };
            int idx42 = IndexOf(keys, key42);
            if (idx42 == -1)
            {
                return "";
            }
            int[] map42 = lotteryWeightMap[idx42];
            int result_idx42 = LotteryManager.GetLotteryResultIdx(map42);
            param[1225] = values[0][result_idx42];
            return "";
        }
    }


    /// <summary>
    /// Same as the with_premium classes, plus a gate on param[636] that runs after the lookup
    /// succeeds.
    /// </summary>
    public class h_jap_ykk_brake_act_with_premium_on_aranami_high : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] key43 = { param[ 641],param[ 2],param[ 1],param[ 83] };
            int idx43 = IndexOf(keys, key43);
            if (idx43 == -1)
            {
                return "";
            }
            // Returns unless param[636] is 1541, 1542 or 1756. Example: 1542 passes and draws;
            // 1543 returns with param[1225] untouched.
            if (param[ 636] != 1541 && param[ 636] != 1542 && param[ 636] != 1756 )
            {
               return "";
             }
            int[] map43 = lotteryWeightMap[idx43];
            int result_idx43 = LotteryManager.GetLotteryResultIdx(map43);
            param[1225] = values[0][result_idx43];
            return "";
        }
    }


    public class h_jap_ykk_brake_act_with_premium_on_aranami_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] key44 = { param[ 641],param[ 2],param[ 1],param[ 83] };
            int idx44 = IndexOf(keys, key44);
            if (idx44 == -1)
            {
                return "";
            }
            if (param[ 636] != 1541 && param[ 636] != 1542 && param[ 636] != 1756 )
            {
               return "";
             }
            int[] map44 = lotteryWeightMap[idx44];
            int result_idx44 = LotteryManager.GetLotteryResultIdx(map44);
            param[1225] = values[0][result_idx44];
            return "";
        }
    }


    public class h_jap_ykk_brake_act_with_premium_on_aranami_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] key45 = { param[ 641],param[ 2],param[ 1],param[ 83] };
            int idx45 = IndexOf(keys, key45);
            if (idx45 == -1)
            {
                return "";
            }
            if (param[ 636] != 1541 && param[ 636] != 1542 && param[ 636] != 1756 )
            {
               return "";
             }
            int[] map45 = lotteryWeightMap[idx45];
            int result_idx45 = LotteryManager.GetLotteryResultIdx(map45);
            param[1225] = values[0][result_idx45];
            return "";
        }
    }


    /// <summary>
    /// Switches on param[634], 1537 or 1538, to pick a table pair. param[641] is not keyed here and
    /// is gated instead, so 1757 never draws.
    /// </summary>
    public class h_jap_ykk_brake_act_without_premium_high : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            switch (param[634])
            {
		        case 1537:
                   // param[634] leads the key, so only keys1 rows starting with 1537 are reachable
                   // in this case.
                   int[] key46 = { param[ 634],param[ 2],param[ 1],param[ 83] };
                   int idx46 = IndexOf(keys1, key46);
                   if (idx46 == -1)
                   {
                       return "";
                   }
                   // Checked after the lookup, so even with a key match, param[641] = 1757 ends
                   // the call with nothing written.
                   if (param[ 641] == 1757 )
                   {
                      return "";
                    }
                   int[] map46 = lotteryWeightMap1[idx46];
                   int result_idx46 = LotteryManager.GetLotteryResultIdx(map46);
                   param[1225] = values[0][result_idx46];
    		      break;
		        case 1538:
                   int[] key47 = { param[ 634],param[ 2],param[ 1],param[ 83] };
                   int idx47 = IndexOf(keys2, key47);
                   if (idx47 == -1)
                   {
                       return "";
                   }
                   if (param[ 641] == 1757 )
                   {
                      return "";
                    }
                   int[] map47 = lotteryWeightMap2[idx47];
                   int result_idx47 = LotteryManager.GetLotteryResultIdx(map47);
                   param[1225] = values[0][result_idx47];
    		      break;
	        }
            return "";
        }
    }


    /// <summary>
    /// Same code as the high without_premium class, with its own tables.
    /// </summary>
    public class h_jap_ykk_brake_act_without_premium_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            switch (param[634])
            {
		        case 1537:
                   int[] key48 = { param[ 634],param[ 2],param[ 1],param[ 83] };
                   int idx48 = IndexOf(keys1, key48);
                   if (idx48 == -1)
                   {
                       return "";
                   }
                   if (param[ 641] == 1757 )
                   {
                      return "";
                    }
                   int[] map48 = lotteryWeightMap1[idx48];
                   int result_idx48 = LotteryManager.GetLotteryResultIdx(map48);
                   param[1225] = values[0][result_idx48];
    		      break;
		        case 1538:
                   int[] key49 = { param[ 634],param[ 2],param[ 1],param[ 83] };
                   int idx49 = IndexOf(keys2, key49);
                   if (idx49 == -1)
                   {
                       return "";
                   }
                   if (param[ 641] == 1757 )
                   {
                      return "";
                    }
                   int[] map49 = lotteryWeightMap2[idx49];
                   int result_idx49 = LotteryManager.GetLotteryResultIdx(map49);
                   param[1225] = values[0][result_idx49];
    		      break;
	        }
            return "";
        }
    }


    public class h_jap_ykk_brake_act_without_premium_low : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            switch (param[634])
            {
		        case 1537:
                   int[] key50 = { param[ 634],param[ 2],param[ 1],param[ 83] };
                   int idx50 = IndexOf(keys1, key50);
                   if (idx50 == -1)
                   {
                       return "";
                   }
                   if (param[ 641] == 1757 )
                   {
                      return "";
                    }
                   int[] map50 = lotteryWeightMap1[idx50];
                   int result_idx50 = LotteryManager.GetLotteryResultIdx(map50);
                   param[1225] = values[0][result_idx50];
    		      break;
		        case 1538:
                   int[] key51 = { param[ 634],param[ 2],param[ 1],param[ 83] };
                   int idx51 = IndexOf(keys2, key51);
                   if (idx51 == -1)
                   {
                       return "";
                   }
                   if (param[ 641] == 1757 )
                   {
                      return "";
                    }
                   int[] map51 = lotteryWeightMap2[idx51];
                   int result_idx51 = LotteryManager.GetLotteryResultIdx(map51);
                   param[1225] = values[0][result_idx51];
    		      break;
	        }
            return "";
        }
    }


    /// <summary>
    /// Switches on param[1225] across four cases, 3015 to 3018, and overwrites param[1225] with the
    /// draw. This is the one class here whose switch slot is also its output.
    /// </summary>
    public class h_jap_ykk_brake_act_without_premium_on_aranami_high : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        /// <summary>
        /// Row 0 of values serves all four cases, so it must cover every index any of the four
        /// weight tables can return.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            // The output lands in the slot this switch reads. A second call on the same array may
            // therefore take a different case, or none if the drawn value lies outside 3015 to
            // 3018.
            switch (param[1225])
            {
		        case 3015:
                   int[] key52 = { param[ 1225],param[ 2],param[ 1],param[ 83] };
                   int idx52 = IndexOf(keys1, key52);
                   if (idx52 == -1)
                   {
                       return "";
                   }
                   // && binds tighter than ||, so this reads as (param[636] is none of 1541, 1542,
                   // 1756) || param[641] == 1757. Example: 1541 with param[641] = 1757 returns;
                   // 1541 with 1700 draws; 1600 returns whatever param[641] holds.
                   if (param[ 636] != 1541 && param[ 636] != 1542 && param[ 636] != 1756 || param[ 641] == 1757 )
                   {
                      return "";
                    }
                   int[] map52 = lotteryWeightMap1[idx52];
                   int result_idx52 = LotteryManager.GetLotteryResultIdx(map52);
                   param[1225] = values[0][result_idx52];
    		      break;
		        case 3016:
                   int[] key53 = { param[ 1225],param[ 2],param[ 1],param[ 83] };
                   int idx53 = IndexOf(keys2, key53);
                   if (idx53 == -1)
                   {
                       return "";
                   }
                   if (param[ 636] != 1541 && param[ 636] != 1542 && param[ 636] != 1756 || param[ 641] == 1757 )
                   {
                      return "";
                    }
                   int[] map53 = lotteryWeightMap2[idx53];
                   int result_idx53 = LotteryManager.GetLotteryResultIdx(map53);
                   param[1225] = values[0][result_idx53];
    		      break;
		        case 3017:
                   int[] key54 = { param[ 1225],param[ 2],param[ 1],param[ 83] };
                   int idx54 = IndexOf(keys3, key54);
                   if (idx54 == -1)
                   {
                       return "";
                   }
                   if (param[ 636] != 1541 && param[ 636] != 1542 && param[ 636] != 1756 || param[ 641] == 1757 )
                   {
                      return "";
                    }
                   int[] map54 = lotteryWeightMap3[idx54];
                   int result_idx54 = LotteryManager.GetLotteryResultIdx(map54);
                   param[1225] = values[0][result_idx54];
    		      break;
		        case 3018:
                   int[] key55 = { param[ 1225],param[ 2],param[ 1],param[ 83] };
                   int idx55 = IndexOf(keys4, key55);
                   if (idx55 == -1)
                   {
                       return "";
                   }
                   if (param[ 636] != 1541 && param[ 636] != 1542 && param[ 636] != 1756 || param[ 641] == 1757 )
                   {
                      return "";
                    }
                   int[] map55 = lotteryWeightMap4[idx55];
                   int result_idx55 = LotteryManager.GetLotteryResultIdx(map55);
                   param[1225] = values[0][result_idx55];
    		      // break leaves the switch with only param[1225] changed; the method still
    		      // returns an empty string.
    		      break;
	        }
            return "";
        }
    }
}
