/*
 * Each class here fills param[680] and param[796] from a table lookup. Lottery builds a key array
 * from chosen param slots and finds its row with IndexOf. It passes the matching row of the
 * parallel weight table to LotteryManager.GetLotteryResultIdx, then copies that column of
 * values[0] and values[1] into the two slots. Some classes first pick one of several
 * keys/weight-table pairs by switching on param[634] or param[625], and some gate the draw on
 * param[4], param[49] or param[558]. Every path returns an empty string, so results reach the
 * caller only through the mutated param array.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// Chooses between two keys/weight-table pairs by param[634]. param[4] is not part of this key;
    /// it is tested by the gate instead, so a state with param[4] equal to 6 never draws here. The
    /// two togai classes below put param[4] inside the key instead.
    /// </summary>
    public class h_jap_urinact_reachmezone1_notogai_maehen_urin_low : MasterClass
    {
        /// <summary>
        /// Rows of lotteryWeightMap1 pair one-to-one with rows of keys1, and the same holds for the
        /// 2 tables. The index IndexOf finds in a keys table is used directly as the row of the
        /// matching weight table, so the two must have the same row order and count.
        /// </summary>
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        /// <summary>
        /// values is shared by both branches: row 0 feeds param[680] and row 1 feeds param[796].
        /// Each row must be long enough for any index GetLotteryResultIdx can return from either
        /// weight table.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param)

        {
            // Checked before any read of param, so while NoExecute is set nothing is looked up and
            // nothing is written.
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            // Values of param[634] other than 1537 and 1538 match no case and fall to the final
            // return with param unchanged. Example: 1538 selects keys2 and lotteryWeightMap2.
            switch (param[634])
            {
		        // Each case uses distinctly suffixed locals because C# switch sections without
		        // their own braces share one declaration space, so reusing a name like key in both
		        // cases would not compile.
		        case 1537:
                   // Field order in this array must match the column order stored in keys1 rows.
                   // param[796] is read here before it is overwritten below, so the lookup sees
                   // the value left in the array before this draw, not this draw's result.
                   int[] key11 = { param[ 634],param[ 796],param[ 643],param[ 0],param[ 107],param[ 626],param[ 20],param[ 49] };
                   int idx11 = IndexOf(keys1, key11);
                   // -1 is treated as no matching row. Returning here also keeps lotteryWeightMap1
                   // from being indexed with -1.
                   if (idx11 == -1)
                   {
                       return "";
                   }
                   // The gate runs after the lookup, so a key match and this test must both pass.
                   // Example: param[4] = 6 returns with no draw even when the key is found.
                   // param[49] = 300 also returns, even though param[49] is part of the key.
                   if (param[ 4] == 6 || param[ 49] == 300 )
                   {
                      return "";
                    }
                   int[] map11 = lotteryWeightMap1[idx11];
                   // The returned number is used only as a column into values, not as an output
                   // value itself.
                   int result_idx11 = LotteryManager.GetLotteryResultIdx(map11);
                   // Both outputs are taken from the same column, so param[680] and param[796]
                   // always change together as a pair.
                   param[680] = values[0][result_idx11];
                   param[796] = values[1][result_idx11];
    		      break;
		        case 1538:
                   // Same key shape as the 1537 case but looked up in keys2. The two tables may
                   // therefore map the same field values to different weight rows.
                   int[] key12 = { param[ 634],param[ 796],param[ 643],param[ 0],param[ 107],param[ 626],param[ 20],param[ 49] };
                   int idx12 = IndexOf(keys2, key12);
                   if (idx12 == -1)
                   {
                       return "";
                   }
                   if (param[ 4] == 6 || param[ 49] == 300 )
                   {
                      return "";
                    }
                   int[] map12 = lotteryWeightMap2[idx12];
                   int result_idx12 = LotteryManager.GetLotteryResultIdx(map12);
                   param[680] = values[0][result_idx12];
                   param[796] = values[1][result_idx12];
    		      break;
	        }
            return "";
        }
    }


    /// <summary>
    /// Same flow as the first class, with two differences. param[4] sits inside the key, giving
    /// nine fields with param[4] after param[107], and only param[49] = 300 blocks the draw.
    /// </summary>
    public class h_jap_urinact_reachmezone1_togai_maehen_nourin_low : MasterClass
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
                   // keys1 rows here need nine columns in this order. An eight-column row laid out
                   // for the first class would never match this key.
                   int[] key13 = { param[ 634],param[ 796],param[ 643],param[ 0],param[ 107],param[ 4],param[ 626],param[ 20],param[ 49] };
                   int idx13 = IndexOf(keys1, key13);
                   if (idx13 == -1)
                   {
                       return "";
                   }
                   if (param[ 49] == 300 )
                   {
                      return "";
                    }
                   int[] map13 = lotteryWeightMap1[idx13];
                   int result_idx13 = LotteryManager.GetLotteryResultIdx(map13);
                   param[680] = values[0][result_idx13];
                   param[796] = values[1][result_idx13];
    		      break;
		        case 1538:
                   int[] key14 = { param[ 634],param[ 796],param[ 643],param[ 0],param[ 107],param[ 4],param[ 626],param[ 20],param[ 49] };
                   int idx14 = IndexOf(keys2, key14);
                   if (idx14 == -1)
                   {
                       return "";
                   }
                   if (param[ 49] == 300 )
                   {
                      return "";
                    }
                   int[] map14 = lotteryWeightMap2[idx14];
                   int result_idx14 = LotteryManager.GetLotteryResultIdx(map14);
                   param[680] = values[0][result_idx14];
                   param[796] = values[1][result_idx14];
    		      break;
	        }
            return "";
        }
    }


    /// <summary>
    /// Its code matches the class above line for line, so only the table contents held in its
    /// fields can make its results differ.
    /// </summary>
    public class h_jap_urinact_reachmezone1_togai_maehen_urin_low : MasterClass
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
                   // param[796] is both a key input and an output. Calling Lottery twice on one
                   // array can therefore match a different row the second time.
                   int[] key15 = { param[ 634],param[ 796],param[ 643],param[ 0],param[ 107],param[ 4],param[ 626],param[ 20],param[ 49] };
                   int idx15 = IndexOf(keys1, key15);
                   if (idx15 == -1)
                   {
                       return "";
                   }
                   if (param[ 49] == 300 )
                   {
                      return "";
                    }
                   int[] map15 = lotteryWeightMap1[idx15];
                   int result_idx15 = LotteryManager.GetLotteryResultIdx(map15);
                   param[680] = values[0][result_idx15];
                   param[796] = values[1][result_idx15];
    		      break;
		        case 1538:
                   int[] key16 = { param[ 634],param[ 796],param[ 643],param[ 0],param[ 107],param[ 4],param[ 626],param[ 20],param[ 49] };
                   int idx16 = IndexOf(keys2, key16);
                   if (idx16 == -1)
                   {
                       return "";
                   }
                   if (param[ 49] == 300 )
                   {
                      return "";
                    }
                   int[] map16 = lotteryWeightMap2[idx16];
                   int result_idx16 = LotteryManager.GetLotteryResultIdx(map16);
                   param[680] = values[0][result_idx16];
                   param[796] = values[1][result_idx16];
    		      break;
	        }
            return "";
        }
    }


    /// <summary>
    /// Uses a six-field key that omits param[796] and param[626]. Its match does not depend on the
    /// param[796] value the classes above write, though it still overwrites param[796] itself.
    /// </summary>
    public class h_jap_urinact_sam_reach_low : MasterClass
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
                   int[] key17 = { param[ 634],param[ 643],param[ 0],param[ 107],param[ 20],param[ 49] };
                   int idx17 = IndexOf(keys1, key17);
                   if (idx17 == -1)
                   {
                       return "";
                   }
                   // Only param[49] = 300 gates this class; param[4] is neither keyed nor checked.
                   if (param[ 49] == 300 )
                   {
                      return "";
                    }
                   int[] map17 = lotteryWeightMap1[idx17];
                   int result_idx17 = LotteryManager.GetLotteryResultIdx(map17);
                   param[680] = values[0][result_idx17];
                   param[796] = values[1][result_idx17];
    		      break;
		        case 1538:
                   int[] key18 = { param[ 634],param[ 643],param[ 0],param[ 107],param[ 20],param[ 49] };
                   int idx18 = IndexOf(keys2, key18);
                   if (idx18 == -1)
                   {
                       return "";
                   }
                   if (param[ 49] == 300 )
                   {
                      return "";
                    }
                   int[] map18 = lotteryWeightMap2[idx18];
                   int result_idx18 = LotteryManager.GetLotteryResultIdx(map18);
                   param[680] = values[0][result_idx18];
                   param[796] = values[1][result_idx18];
    		      break;
	        }
            return "";
        }
    }


    /// <summary>
    /// Switches on param[625] across five cases, 1476 to 1480, each bound to the keys/weight-table
    /// pair with the same number. There is no gate beyond the lookup itself.
    /// </summary>
    public class h_jap_urinact_tujo_low : MasterClass
    {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] lotteryWeightMap5;
        /// <summary>
        /// Each keysN row has five columns: param[625], param[0], param[107], param[49],
        /// param[630]. Since param[625] leads every key, a row in keys1 whose first column is not
        /// 1476 can never match, and the same goes for the other four tables.
        /// </summary>
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        /// <summary>
        /// values is shared by all five cases, so its two rows must cover the largest index any of
        /// the five weight tables can yield.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param)

        {
            if(SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            // Example: param[625] = 1479 reaches keys4 and lotteryWeightMap4; 1481 hits no case
            // and nothing is written.
            switch (param[625])
            {
		        case 1476:
                   int[] key19 = { param[ 625],param[ 0],param[ 107],param[ 49],param[ 630] };
                   int idx19 = IndexOf(keys1, key19);
                   if (idx19 == -1)
                   {
                       return "";
                   }
                   int[] map19 = lotteryWeightMap1[idx19];
                   int result_idx19 = LotteryManager.GetLotteryResultIdx(map19);
                   param[680] = values[0][result_idx19];
                   param[796] = values[1][result_idx19];
    		      break;
		        case 1477:
                   int[] key20 = { param[ 625],param[ 0],param[ 107],param[ 49],param[ 630] };
                   int idx20 = IndexOf(keys2, key20);
                   if (idx20 == -1)
                   {
                       return "";
                   }
                   int[] map20 = lotteryWeightMap2[idx20];
                   int result_idx20 = LotteryManager.GetLotteryResultIdx(map20);
                   param[680] = values[0][result_idx20];
                   param[796] = values[1][result_idx20];
    		      break;
		        case 1478:
                   int[] key21 = { param[ 625],param[ 0],param[ 107],param[ 49],param[ 630] };
                   int idx21 = IndexOf(keys3, key21);
                   if (idx21 == -1)
                   {
                       return "";
                   }
                   int[] map21 = lotteryWeightMap3[idx21];
                   int result_idx21 = LotteryManager.GetLotteryResultIdx(map21);
                   param[680] = values[0][result_idx21];
                   param[796] = values[1][result_idx21];
    		      break;
		        case 1479:
                   int[] key22 = { param[ 625],param[ 0],param[ 107],param[ 49],param[ 630] };
                   int idx22 = IndexOf(keys4, key22);
                   if (idx22 == -1)
                   {
                       return "";
                   }
                   int[] map22 = lotteryWeightMap4[idx22];
                   int result_idx22 = LotteryManager.GetLotteryResultIdx(map22);
                   param[680] = values[0][result_idx22];
                   param[796] = values[1][result_idx22];
    		      break;
		        case 1480:
                   int[] key23 = { param[ 625],param[ 0],param[ 107],param[ 49],param[ 630] };
                   int idx23 = IndexOf(keys5, key23);
                   if (idx23 == -1)
                   {
                       return "";
                   }
                   int[] map23 = lotteryWeightMap5[idx23];
                   int result_idx23 = LotteryManager.GetLotteryResultIdx(map23);
                   param[680] = values[0][result_idx23];
                   param[796] = values[1][result_idx23];
    		      break;
	        }
            return "";
        }
    }


    /// <summary>
    /// Uses a single keys/weight-table pair with the same five-field key as the class above, but
    /// without the switch. It draws only when param[558] is one of 17 fixed codes.
    /// </summary>
    public class h_jap_urinact_tujo_makiezone_togai_nosp_low : MasterClass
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

            // param[625] still leads the key, but with no switch any param[625] value can match if
            // keys holds a row for it.
            int[] key24 = { param[ 625],param[ 0],param[ 107],param[ 49],param[ 630] };
            int idx24 = IndexOf(keys, key24);
            if (idx24 == -1)
            {
                return "";
            }
            // The chained != tests return unless param[558] equals one of the 17 listed codes.
            // Example: 494 passes. 342 fails here but is accepted by the sp class below, because
            // the two lists share no value.
            if (param[ 558] != 300 && param[ 558] != 494 && param[ 558] != 495 && param[ 558] != 448 && param[ 558] != 648 && param[ 558] != 302 && param[ 558] != 496 && param[ 558] != 322 && param[ 558] != 497 && param[ 558] != 635 && param[ 558] != 449 && param[ 558] != 450 && param[ 558] != 645 && param[ 558] != 646 && param[ 558] != 647 && param[ 558] != 649 && param[ 558] != 650 )
            {
               return "";
             }
            int[] map24 = lotteryWeightMap[idx24];
            int result_idx24 = LotteryManager.GetLotteryResultIdx(map24);
            param[680] = values[0][result_idx24];
            param[796] = values[1][result_idx24];
            return "";
        }
    }


    /// <summary>
    /// Mirror of the nosp class, but its param[558] list has 16 codes and no overlap with the nosp
    /// list. For any one param[558] value, at most one of the two classes can write param[680] and
    /// param[796].
    /// </summary>
    public class h_jap_urinact_tujo_makiezone_togai_sp_low : MasterClass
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

            int[] key25 = { param[ 625],param[ 0],param[ 107],param[ 49],param[ 630] };
            int idx25 = IndexOf(keys, key25);
            if (idx25 == -1)
            {
                return "";
            }
            // Passes only for the 16 listed codes. A code added here must stay out of the nosp
            // list to keep the two classes mutually exclusive.
            if (param[ 558] != 342 && param[ 558] != 343 && param[ 558] != 638 && param[ 558] != 639 && param[ 558] != 651 && param[ 558] != 654 && param[ 558] != 636 && param[ 558] != 503 && param[ 558] != 637 && param[ 558] != 640 && param[ 558] != 513 && param[ 558] != 641 && param[ 558] != 652 && param[ 558] != 653 && param[ 558] != 655 && param[ 558] != 656 )
            {
               return "";
             }
            int[] map25 = lotteryWeightMap[idx25];
            int result_idx25 = LotteryManager.GetLotteryResultIdx(map25);
            param[680] = values[0][result_idx25];
            param[796] = values[1][result_idx25];
            return "";
        }
    }


    /// <summary>
    /// Keys on seven fields led by param[626] and param[1352], and includes param[796], which is
    /// read before this method overwrites it. The gate uses the same 17-code param[558] list as
    /// h_jap_urinact_tujo_makiezone_togai_nosp_low.
    /// </summary>
    public class h_jap_urinact_tujo_reachzone_togai_nosp_noreachme_before_nourin_low : MasterClass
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

            // Column order: param[626], param[1352], param[796], param[0], param[107], param[49],
            // param[630]. The reachme variants use a different order and drop param[630], so their
            // keys tables cannot be swapped with this one.
            int[] key26 = { param[ 626],param[ 1352],param[ 796],param[ 0],param[ 107],param[ 49],param[ 630] };
            int idx26 = IndexOf(keys, key26);
            if (idx26 == -1)
            {
                return "";
            }
            if (param[ 558] != 300 && param[ 558] != 494 && param[ 558] != 495 && param[ 558] != 448 && param[ 558] != 648 && param[ 558] != 302 && param[ 558] != 496 && param[ 558] != 322 && param[ 558] != 497 && param[ 558] != 635 && param[ 558] != 449 && param[ 558] != 450 && param[ 558] != 645 && param[ 558] != 646 && param[ 558] != 647 && param[ 558] != 649 && param[ 558] != 650 )
            {
               return "";
             }
            int[] map26 = lotteryWeightMap[idx26];
            int result_idx26 = LotteryManager.GetLotteryResultIdx(map26);
            param[680] = values[0][result_idx26];
            param[796] = values[1][result_idx26];
            return "";
        }
    }


    /// <summary>
    /// Same code as the nourin class above; only the contents of its tables differ.
    /// </summary>
    public class h_jap_urinact_tujo_reachzone_togai_nosp_noreachme_before_urin_low : MasterClass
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

            int[] key27 = { param[ 626],param[ 1352],param[ 796],param[ 0],param[ 107],param[ 49],param[ 630] };
            int idx27 = IndexOf(keys, key27);
            if (idx27 == -1)
            {
                return "";
            }
            if (param[ 558] != 300 && param[ 558] != 494 && param[ 558] != 495 && param[ 558] != 448 && param[ 558] != 648 && param[ 558] != 302 && param[ 558] != 496 && param[ 558] != 322 && param[ 558] != 497 && param[ 558] != 635 && param[ 558] != 449 && param[ 558] != 450 && param[ 558] != 645 && param[ 558] != 646 && param[ 558] != 647 && param[ 558] != 649 && param[ 558] != 650 )
            {
               return "";
             }
            int[] map27 = lotteryWeightMap[idx27];
            int result_idx27 = LotteryManager.GetLotteryResultIdx(map27);
            param[680] = values[0][result_idx27];
            param[796] = values[1][result_idx27];
            return "";
        }
    }


    /// <summary>
    /// Six-field key without param[630], with param[1352] moved to the end. param[796] is still
    /// read before it is overwritten.
    /// </summary>
    public class h_jap_urinact_tujo_reachzone_togai_nosp_reachme_before_nourin_low : MasterClass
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

            // Position matters for the match. A row stored in the noreachme column order would not
            // match here even if it held the same numbers.
            int[] key28 = { param[ 626],param[ 796],param[ 0],param[ 107],param[ 49],param[ 1352] };
            int idx28 = IndexOf(keys, key28);
            if (idx28 == -1)
            {
                return "";
            }
            if (param[ 558] != 300 && param[ 558] != 494 && param[ 558] != 495 && param[ 558] != 448 && param[ 558] != 648 && param[ 558] != 302 && param[ 558] != 496 && param[ 558] != 322 && param[ 558] != 497 && param[ 558] != 635 && param[ 558] != 449 && param[ 558] != 450 && param[ 558] != 645 && param[ 558] != 646 && param[ 558] != 647 && param[ 558] != 649 && param[ 558] != 650 )
            {
               return "";
             }
            int[] map28 = lotteryWeightMap[idx28];
            int result_idx28 = LotteryManager.GetLotteryResultIdx(map28);
            param[680] = values[0][result_idx28];
            param[796] = values[1][result_idx28];
            return "";
        }
    }


    /// <summary>
    /// Same code as the reachme nourin class above, with its own tables.
    /// </summary>
    public class h_jap_urinact_tujo_reachzone_togai_nosp_reachme_before_urin_low : MasterClass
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

            int[] key29 = { param[ 626],param[ 796],param[ 0],param[ 107],param[ 49],param[ 1352] };
            int idx29 = IndexOf(keys, key29);
            if (idx29 == -1)
            {
                return "";
            }
            if (param[ 558] != 300 && param[ 558] != 494 && param[ 558] != 495 && param[ 558] != 448 && param[ 558] != 648 && param[ 558] != 302 && param[ 558] != 496 && param[ 558] != 322 && param[ 558] != 497 && param[ 558] != 635 && param[ 558] != 449 && param[ 558] != 450 && param[ 558] != 645 && param[ 558] != 646 && param[ 558] != 647 && param[ 558] != 649 && param[ 558] != 650 )
            {
               return "";
             }
            int[] map29 = lotteryWeightMap[idx29];
            int result_idx29 = LotteryManager.GetLotteryResultIdx(map29);
            param[680] = values[0][result_idx29];
            param[796] = values[1][result_idx29];
            return "";
        }
    }


    /// <summary>
    /// Same seven-field key as the nosp noreachme classes, but gated on the 16-code sp list for
    /// param[558].
    /// </summary>
    public class h_jap_urinact_tujo_reachzone_togai_sp_noreachme_before_nourin_low : MasterClass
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

            int[] key30 = { param[ 626],param[ 1352],param[ 796],param[ 0],param[ 107],param[ 49],param[ 630] };
            int idx30 = IndexOf(keys, key30);
            if (idx30 == -1)
            {
                return "";
            }
            // A param[558] value in neither list blocks every reach-zone class in this file from
            // writing.
            if (param[ 558] != 342 && param[ 558] != 343 && param[ 558] != 638 && param[ 558] != 639 && param[ 558] != 651 && param[ 558] != 654 && param[ 558] != 636 && param[ 558] != 503 && param[ 558] != 637 && param[ 558] != 640 && param[ 558] != 513 && param[ 558] != 641 && param[ 558] != 652 && param[ 558] != 653 && param[ 558] != 655 && param[ 558] != 656 )
            {
               return "";
             }
            int[] map30 = lotteryWeightMap[idx30];
            int result_idx30 = LotteryManager.GetLotteryResultIdx(map30);
            param[680] = values[0][result_idx30];
            param[796] = values[1][result_idx30];
            return "";
        }
    }


    public class h_jap_urinact_tujo_reachzone_togai_sp_noreachme_before_urin_low : MasterClass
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

            int[] key31 = { param[ 626],param[ 1352],param[ 796],param[ 0],param[ 107],param[ 49],param[ 630] };
            int idx31 = IndexOf(keys, key31);
            if (idx31 == -1)
            {
                return "";
            }
            if (param[ 558] != 342 && param[ 558] != 343 && param[ 558] != 638 && param[ 558] != 639 && param[ 558] != 651 && param[ 558] != 654 && param[ 558] != 636 && param[ 558] != 503 && param[ 558] != 637 && param[ 558] != 640 && param[ 558] != 513 && param[ 558] != 641 && param[ 558] != 652 && param[ 558] != 653 && param[ 558] != 655 && param[ 558] != 656 )
            {
               return "";
             }
            int[] map31 = lotteryWeightMap[idx31];
            int result_idx31 = LotteryManager.GetLotteryResultIdx(map31);
            param[680] = values[0][result_idx31];
            param[796] = values[1][result_idx31];
            return "";
        }
    }


    /// <summary>
    /// Six-field reachme key as in the nosp reachme classes, combined with the sp gate on
    /// param[558].
    /// </summary>
    public class h_jap_urinact_tujo_reachzone_togai_sp_reachme_before_nourin_low : MasterClass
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

            int[] key32 = { param[ 626],param[ 796],param[ 0],param[ 107],param[ 49],param[ 1352] };
            int idx32 = IndexOf(keys, key32);
            if (idx32 == -1)
            {
                return "";
            }
            if (param[ 558] != 342 && param[ 558] != 343 && param[ 558] != 638 && param[ 558] != 639 && param[ 558] != 651 && param[ 558] != 654 && param[ 558] != 636 && param[ 558] != 503 && param[ 558] != 637 && param[ 558] != 640 && param[ 558] != 513 && param[ 558] != 641 && param[ 558] != 652 && param[ 558] != 653 && param[ 558] != 655 && param[ 558] != 656 )
            {
               return "";
             }
            int[] map32 = lotteryWeightMap[idx32];
            int result_idx32 = LotteryManager.GetLotteryResultIdx(map32);
            param[680] = values[0][result_idx32];
            param[796] = values[1][result_idx32];
            return "";
        }
    }


    public class h_jap_urinact_tujo_reachzone_togai_sp_reachme_before_urin_low : MasterClass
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

            int[] key33 = { param[ 626],param[ 796],param[ 0],param[ 107],param[ 49],param[ 1352] };
            int idx33 = IndexOf(keys, key33);
            if (idx33 == -1)
            {
                return "";
            }
            if (param[ 558] != 342 && param[ 558] != 343 && param[ 558] != 638 && param[ 558] != 639 && param[ 558] != 651 && param[ 558] != 654 && param[ 558] != 636 && param[ 558] != 503 && param[ 558] != 637 && param[ 558] != 640 && param[ 558] != 513 && param[ 558] != 641 && param[ 558] != 652 && param[ 558] != 653 && param[ 558] != 655 && param[ 558] != 656 )
            {
               return "";
             }
            int[] map33 = lotteryWeightMap[idx33];
            int result_idx33 = LotteryManager.GetLotteryResultIdx(map33);
            // As in every class here, the result lands only in param[680] and param[796], and the
            // returned string is empty on every path.
            param[680] = values[0][result_idx33];
            param[796] = values[1][result_idx33];
            return "";
        }
    }
}
