/*
 * Draws weighted outcomes for a chain of effect stages and keeps each result in the shared int
 * array param, where later stages read it back as part of their own lookup key. Each Lottery stops
 * when SubLotteryDataManager.NoExecute is set. Otherwise it builds a key from fixed param slots
 * and finds that key's row with IndexOf in a key table. It then draws a position from the matching
 * weight row with LotteryManager.GetLotteryResultIdx and stores the value at that position of
 * values. Slots chain as at21 to 502, hendo_start 502 (nogiji) or 526 (giji2) to 518, reach 518 to
 * 520, 78kousoku 520 to 522, and sp 522 to 524, so the stages must run in that order. Every method
 * returns an empty string.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// Reads param[520], the slot the reach stages write, as its last key element and writes its
    /// draw to param[522], which the sp stages read next. If it runs before a reach stage has
    /// written param[520], the lookup is keyed on whatever value was left there.
    /// </summary>
    public class s_jap_horyuu_togai_change_giji2_effect_at_78kousoku_low : MasterClass
    {

        /// <summary>
        /// Weight tables, one per branch of the switch on param[52]. Row i of lotteryWeightMapN
        /// holds the weights for the key in row i of keysN, so the two arrays of a pair must keep
        /// the same row order and row count.
        /// </summary>
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        /// <summary>
        /// Key tables searched by IndexOf against the five-element paramKey; keys1 to keys4 pair
        /// with lotteryWeightMap1 to lotteryWeightMap4 by number.
        /// </summary>
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        /// <summary>
        /// Only row 0 is read here. values[0][k] is the value stored for drawn position k, so
        /// values[0] needs an entry for every position the weight rows can yield.
        /// </summary>
        int[][] values;

        /// <summary>
        /// Produces its result only by writing param[522]. The returned string is empty on every
        /// path, including the paths that skip the draw, so callers cannot tell from it whether a
        /// draw happened.
        /// </summary>
        public override string Lottery(int[] param)
        {
            // With NoExecute set, nothing is read or written, so param[522] keeps its previous
            // value.
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // The key order is param[52], param[498], param[30], param[500], param[520]. The rows
            // of keys1 to keys4 have to list their values in this same order to be found.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[520] };
            int[][] lotteryWeightMap;
            int[][] keys;

            // param[52] chooses the table pair and is also repeated as the first key element.
            switch (param[52])
            {

                // Example: param[52] = 301 uses lotteryWeightMap1 and keys1, and 669, 670 and 671
                // take pairs 2, 3 and 4 in that order.
                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                // Any other param[52] value ends the call with no draw and leaves param[522]
                // untouched.
                default:
                    return "";
                    
            }


            // Only the one key table chosen above is searched. A row for the same key in another
            // table is not considered.
            int index = IndexOf(keys, paramKey);
            // -1 means no row of the chosen table matched the key. The method returns before
            // drawing and leaves param[522] as it was.
            if (index == -1)
            {
                return "";
            }

            // The row position found in keys is reused as the row position in the weight table,
            // which is why each pair of tables must stay aligned.
            var lotteryWeight = lotteryWeightMap[index];
            // The drawn index is used below as a position in values[0]. values does not depend on
            // param[52], so all four weight tables share one value list.
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Overwrites param[522] with the drawn value. The sp stages read this slot as their
            // last key element.
            param[522] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// Reads param[526] as its last key element and writes param[518], the slot the reach stages
    /// read. Unlike the nogiji hendo_start stages, it does not take its key from param[502], the
    /// slot at21 writes.
    /// </summary>
    public class s_jap_horyuu_togai_change_giji2_effect_at_hendo_start_high : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        /// <summary>
        /// Shared by all four branches, so the drawn index picks from values[0] whichever table
        /// pair was used.
        /// </summary>
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // The last element is param[526], which no Lottery in this namespace writes, so it is
            // read as the caller left it.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[526] };
            int[][] lotteryWeightMap;
            int[][] keys;

            // Example: param[52] = 670 selects lotteryWeightMap3 and keys3, and the key becomes
            // {670, param[498], param[30], param[500], param[526]}.
            switch (param[52])
            {

                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    // Returning here leaves param[518] unchanged, so a reach stage run next is
                    // keyed on the older value.
                    return "";
                    
            }


            // Searches only the key table picked by the switch.
            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                // A miss returns before any draw, so the weight and value tables are not touched.
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Writes param[518]. The giji2 and nogiji hendo_start stages all write this one slot,
            // so whichever runs last decides what the reach stages see.
            param[518] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// Uses the same slots as the high variant above, param[526] in and param[518] out. Only the
    /// tables differ, so a change to the key layout has to be made in every sibling.
    /// </summary>
    public class s_jap_horyuu_togai_change_giji2_effect_at_hendo_start_jitan : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        /// <summary>
        /// Row 0 is the only row read, at the index drawn from the chosen weight row.
        /// </summary>
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // If param[52] is 301, the first element is 301 and only keys1 is searched.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[526] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    // Values of param[52] without a case skip the draw entirely.
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                // A key with no row in the chosen table leaves param[518] as it was.
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // The value comes from values[0] only. Other rows of values, if any, are not read by
            // this stage.
            param[518] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// The third giji2 hendo_start variant, with the same key slots and output slot. It differs
    /// from its siblings only in the tables it holds.
    /// </summary>
    public class s_jap_horyuu_togai_change_giji2_effect_at_hendo_start_low : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        /// <summary>
        /// One value list serves keys1 to keys4 alike.
        /// </summary>
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Built the same way as in the other giji2 hendo_start stages, so equal param contents
            // find the same row positions if the key tables match.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[526] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    // Stops without a draw for any param[52] other than 301, 669, 670 or 671.
                    return "";
                    
            }


            // The row index is valid only for the table pair chosen above.
            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Stores the drawn value in param[518] for the reach stages.
            param[518] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// Reads param[518], written by the hendo_start stages, and writes param[520] for the 78kousoku
    /// stages. It is the middle link of the chain.
    /// </summary>
    public class s_jap_horyuu_togai_change_giji2_effect_at_reach_high : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        /// <summary>
        /// Indexed only through row 0, by the position drawn from the weight row.
        /// </summary>
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Key is {param[52], param[498], param[30], param[500], param[518]}. The first four
            // elements are the same in every stage with a switch, so only the last one tells the
            // stages apart.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[518] };
            int[][] lotteryWeightMap;
            int[][] keys;

            // Example: param[52] = 671 selects lotteryWeightMap4 and keys4.
            switch (param[52])
            {

                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    // Returning here leaves param[520] as it was, so the 78kousoku stages key on
                    // an older value.
                    return "";
                    
            }


            // Looks up only in the key table picked by param[52].
            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                // No match means no draw and no write.
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Writes param[520], the last key element of the 78kousoku stages.
            param[520] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// The reach variant with the same input slot param[518] and output slot param[520] as
    /// reach_high. Only its tables differ.
    /// </summary>
    public class s_jap_horyuu_togai_change_giji2_effect_at_reach_jitan : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        /// <summary>
        /// Row 0 supplies the stored value for each drawn position.
        /// </summary>
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // param[518] is read as whatever the last hendo_start stage, giji2 or nogiji, wrote
            // into it.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[518] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    // An unlisted param[52] stops the call before any lookup.
                    return "";
                    
            }


            // The position found here is used for the weight table of the same branch.
            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Overwrites any value a previous reach stage left in param[520].
            param[520] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// Third reach variant, keyed and writing exactly like reach_high and reach_jitan.
    /// </summary>
    public class s_jap_horyuu_togai_change_giji2_effect_at_reach_low : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        /// <summary>
        /// The only value list, used for every branch.
        /// </summary>
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Five elements, with param[518] last. A key row with a different length or order
            // would not describe the same key.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[518] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    // No draw for values of param[52] other than the four cases.
                    return "";
                    
            }


            // Finds the row position shared by keys and its paired weight table.
            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                // Leaves param[520] unchanged on a miss.
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Stores the drawn value for the 78kousoku stages to read.
            param[520] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// Last link of the chain: reads param[522], written by the 78kousoku stages, and writes
    /// param[524]. It has only three table pairs and no branch for 301.
    /// </summary>
    public class s_jap_horyuu_togai_change_giji2_effect_at_sp_high : MasterClass
    {

        /// <summary>
        /// The numbering is shifted against the four-table stages: lotteryWeightMap1 and keys1
        /// belong to 669, not 301.
        /// </summary>
        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        /// <summary>
        /// Shared by the three branches. Row 0 is the only row read.
        /// </summary>
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // The key still starts with param[52], but only 669, 670 and 671 can reach the lookup.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[522] };
            int[][] lotteryWeightMap;
            int[][] keys;

            // Example: param[52] = 669 selects lotteryWeightMap1 and keys1 here, whereas the same
            // value selects pair 2 in the reach and hendo_start stages.
            switch (param[52])
            {

                case 669:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                default:
                    // 301 falls to this default, so for 301 the sp stages never draw and
                    // param[524] keeps its old value.
                    return "";
                    
            }


            // Searches the single key table picked for 669, 670 or 671.
            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Writes param[524]. No stage in this namespace reads that slot back.
            param[524] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// Same slots as sp_high, param[522] in and param[524] out, with the same shifted three-branch
    /// numbering.
    /// </summary>
    public class s_jap_horyuu_togai_change_giji2_effect_at_sp_jitan : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Keyed on param[522], so it depends on a 78kousoku stage having run first in the same
            // pass.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[522] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                // 669 maps to pair 1 in the sp stages.
                case 669:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                default:
                    // Here too, 301 ends the call without a draw.
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Overwrites any earlier value in param[524].
            param[524] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// The third sp variant. Its key, branch numbering and output slot match sp_high and sp_jitan.
    /// </summary>
    public class s_jap_horyuu_togai_change_giji2_effect_at_sp_low : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Reads the same five slots as the other sp stages.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[522] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                case 669:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                // 671 maps to pair 3, the last table pair of this class.
                case 671:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                default:
                    // Any value without a case, 301 included, returns with param[524] untouched.
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Stores the final value of the chain in param[524].
            param[524] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// Same slots as the giji2 78kousoku stage, param[520] in and param[522] out. The giji2 and
    /// nogiji variants differ only in their tables.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at_78kousoku_high : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        /// <summary>
        /// Row 0 gives the value stored for each drawn position, whichever of the four branches
        /// ran.
        /// </summary>
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // param[520] is last, as written by whichever reach stage ran most recently.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[520] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                // 301 selects pair 1, as in every four-table stage.
                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    // Leaves param[522] unchanged, so the sp stages key on its older value.
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Writes param[522] for the sp stages.
            param[522] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// A nogiji 78kousoku variant that reads and writes the same slots as its siblings.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at_78kousoku_jitan : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Same key layout as the other 78kousoku stages.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[520] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    // No branch, so no draw.
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                // Key not found in the chosen table: nothing is written.
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Overwrites whatever a previous 78kousoku stage stored in param[522].
            param[522] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// The third nogiji 78kousoku variant, keyed on param[520] and writing param[522].
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at_78kousoku_low : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Five elements with param[520] last.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[520] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    // Returns before the lookup for unlisted param[52] values.
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // The drawn value goes to param[522].
            param[522] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// Keys on param[502], the slot the at21 stages fill, and writes param[518]. If no at21 draw
    /// happened in this pass, param[502] holds whatever value it had before.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at_hendo_start_high : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        /// <summary>
        /// One value list for all four branches. Row 0 only.
        /// </summary>
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // The last element is param[502], not param[526] as in the giji2 hendo_start stages.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[502] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                // Branch numbering matches the other four-table stages, with 301 as pair 1.
                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    // Any other param[52] skips the draw and leaves param[518] unchanged.
                    return "";
                    
            }


            // The at21 gate does not apply here. Only the key match decides whether a draw
            // happens.
            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Writes param[518], the same slot the giji2 hendo_start stages use.
            param[518] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// Nogiji hendo_start variant reading param[502] and writing param[518], like hendo_start_high.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at_hendo_start_jitan : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // The last element comes from the at21 output slot.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[502] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    // No case matched, so no draw.
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Stores the drawn value for the reach stages.
            param[518] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// The third nogiji hendo_start variant, with the same slots as its siblings.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at_hendo_start_low : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // The same key layout as the other nogiji hendo_start stages.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[502] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    // Returns with param[518] untouched.
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Overwrites any value already in param[518].
            param[518] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// Nogiji reach stage with the same slots as the giji2 reach stages: param[518] in, param[520]
    /// out.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at_reach_high : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // param[518] holds the value from the hendo_start stage that ran last.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[518] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    // Unlisted param[52] values end the call.
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Writes param[520] for the 78kousoku stages.
            param[520] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// Nogiji reach variant keyed like reach_high.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at_reach_jitan : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // The same five key slots as every reach stage.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[518] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Replaces any earlier value in param[520].
            param[520] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// The third nogiji reach variant, with the same key and output slots.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at_reach_low : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] lotteryWeightMap4;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] keys4;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Last key element param[518].
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[518] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                case 301:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 669:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap4;
                    keys = keys4;
                    break;

                default:
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Stores the drawn value in param[520].
            param[520] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// Nogiji sp stage: param[522] in, param[524] out, with three branches starting at 669.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at_sp_high : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Same five slots as the giji2 sp stages.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[522] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                // 669 selects pair 1 here, not pair 2.
                case 669:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                default:
                    // 301 and any other value without a case end here.
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Writes param[524].
            param[524] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// Nogiji sp variant with the same slots and the same shifted branch numbering.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at_sp_jitan : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[522] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                // 669, 670 and 671 map to pairs 1, 2 and 3.
                case 669:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                default:
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Overwrites any value already in param[524].
            param[524] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// The third nogiji sp variant, keyed on param[522] and writing param[524].
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at_sp_low : MasterClass
    {

        int[][] lotteryWeightMap1;
        int[][] lotteryWeightMap2;
        int[][] lotteryWeightMap3;
        int[][] keys1;
        int[][] keys2;
        int[][] keys3;
        int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Same key as the other sp stages.
            int[] paramKey = new int[5] { param[52], param[498], param[30], param[500], param[522] };
            int[][] lotteryWeightMap;
            int[][] keys;

            switch (param[52])
            {

                case 669:
                    lotteryWeightMap = lotteryWeightMap1;
                    keys = keys1;
                    break;

                case 670:
                    lotteryWeightMap = lotteryWeightMap2;
                    keys = keys2;
                    break;

                case 671:
                    lotteryWeightMap = lotteryWeightMap3;
                    keys = keys3;
                    break;

                default:
                    // No draw for 301 or any value without a case.
                    return "";
                    
            }


            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Stores the last value of the chain.
            param[524] = values[0][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// First link of the nogiji chain. It uses a single table set with a six-element key, adds a
    /// gate on param[102] and param[536], and writes two outputs, param[502] and param[536].
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at21_high : MasterClass
    {

        /// <summary>
        /// A single weight table. Row i pairs with row i of keys, as in the stages with a switch.
        /// </summary>
        int[][] lotteryWeightMap;
        int[][] keys;
        /// <summary>
        /// Needs at least two rows: row 0 feeds param[502] and row 1 feeds param[536], both read at
        /// the same drawn index.
        /// </summary>
        int[][] values;

        /// <summary>
        /// There is no branch on param[52] here, so every call searches the same key table.
        /// </summary>
        public override string Lottery(int[] param)
        {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Six elements in the order param[30], param[530], param[498], param[1], param[500],
            // param[504]. This differs from the five-element keys that start with param[52], so
            // rows in keys must follow this layout.
            int[] paramKey = new int[6] { param[30], param[530], param[498], param[1], param[500], param[504] };
            // The lookup runs before the gate below, so a missing key returns first. Either way,
            // param is left untouched.
            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            // Draws only if param[102] equals 1033 or param[536] equals 1475. Example: param[102]
            // = 0 with param[536] = 1475 passes, while param[102] = 0 with param[536] = 0 returns.
            if (!(param[102] == 1033 || param[536] == 1475))
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // param[502] becomes the last key element of the nogiji hendo_start stages.
            param[502] = values[0][resultIdx];
            // This overwrites param[536], one of the two gate inputs. Unless param[102] is 1033, a
            // second call in the same pass gets through the gate only if the stored value is again
            // 1475.
            param[536] = values[1][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// An at21 variant with the same six-element key, gate and two outputs as at21_high. Only its
    /// tables differ.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at21_jitan : MasterClass
    {

        int[][] lotteryWeightMap;
        int[][] keys;
        /// <summary>
        /// Row 0 supplies param[502] and row 1 supplies param[536].
        /// </summary>
        int[][] values;

        public override string Lottery(int[] param)
        {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Same key order as at21_high. param[52] is not part of it.
            int[] paramKey = new int[6] { param[30], param[530], param[498], param[1], param[500], param[504] };
            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            // The same gate, checked after the key lookup has succeeded.
            if (!(param[102] == 1033 || param[536] == 1475))
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Feeds the nogiji hendo_start stages.
            param[502] = values[0][resultIdx];
            // Replaces the gate input param[536] with the drawn value from row 1.
            param[536] = values[1][resultIdx];
            return "";
        }

    }

    /// <summary>
    /// The third at21 variant. Its key, gate and outputs match the other two.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at21_low : MasterClass
    {

        int[][] lotteryWeightMap;
        int[][] keys;
        /// <summary>
        /// Two rows are read, both at the same drawn position.
        /// </summary>
        int[][] values;

        public override string Lottery(int[] param)
        {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // Six slots, in the same order as the other at21 stages.
            int[] paramKey = new int[6] { param[30], param[530], param[498], param[1], param[500], param[504] };
            int index = IndexOf(keys, paramKey);
            if (index == -1)
            {
                return "";
            }

            // No draw unless param[102] is 1033 or param[536] is 1475.
            if (!(param[102] == 1033 || param[536] == 1475))
            {
                return "";
            }

            var lotteryWeight = lotteryWeightMap[index];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
            // Sets the slot the nogiji hendo_start stages key on.
            param[502] = values[0][resultIdx];
            // Overwrites param[536], which later calls check in their gate.
            param[536] = values[1][resultIdx];
            return "";
        }

    }

}
