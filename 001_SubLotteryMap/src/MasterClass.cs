/*
 * Base type of the rule classes. Each rule overrides Lottery to read a key from param slots, find
 * the matching key row with IndexOf, draw a column with LotteryManager and write that column of
 * its value table back into param. Results pass between rules only through the param array, which
 * is overwritten in place; Lottery itself always returns "". Key lookup and value writes work by
 * position, so the order of key rows, weight rows and value rows carries the meaning.
 */
namespace SubLotteryMap
{
    public partial class MasterClass
    {
        /// <summary>
        /// Private to this class, so the lotteryWeightMap fields declared in subclasses are
        /// separate fields. This one-entry table is read only by the base Lottery.
        /// </summary>
        private static readonly int[][] lotteryWeightMap = new int[][] { new int[]{ 128 } };
        /// <summary>
        /// The base behaviour draws from {128} and discards the index. It writes nothing and
        /// returns "".
        /// </summary>
        public virtual string Lottery(int[] param)
        {
            var weightMap = lotteryWeightMap[0];
            LotteryManager.GetLotteryResultIdx( weightMap );
            return "";
        }
        /// <summary>
        /// Linear search that returns the index of the first row equal to key, so with duplicate
        /// rows the earlier one wins. An empty keys array or no match gives -1.
        /// </summary>
        protected int IndexOf( int[][] keys, int[] key )
        {
            var no = -1;
            for( no = 0; no < keys.Length; no++ )
            {
                if( ArrayCompare64( keys[ no ], key ) ) break;
            }
            // When the loop ends without a break, no equals keys.Length and is turned into -1.
            if( no >= keys.Length ) no = -1;
            return no;
        }
        /// <summary>
        /// True when the key row and the key have the same length and equal elements.
        /// </summary>
        protected static bool ArrayCompare64( int[] row, int[] key )
        {
            if( row.Length != key.Length ) return false;
            for( var i = 0; i < row.Length; i++ )
            {
                if( row[ i ] != key[ i ] ) return false;
            }
            return true;
        }

        // Param slots of the s_ rules; the h_ rules read the same values one slot higher.
        protected const int CONTROL_COMMON_OK = 19;
        protected const int CONTROL_EFFECT_BEFORE_SYOUKAKU_INFO = 25;
        protected const int CONTROL_COMMON_THUMBNAIL_KIND = 36;
        protected const int CONTROL_SPECIAL_ZONE = 56;
        protected const int CONTROL_SPECIAL_ZONE_JAP = 60;
        protected const int CONTROL_COMMON_REACH_TYPE = 66;
        protected const int CONTROL_EFFECT_BEFORE_SYOUKAKU_KIND = 121;
        protected const int CONTROL_COMMON_HIT_PATTERN = 127;
        protected const int CONTROL_COMMON_REACHLINE_KIND = 137;
        protected const int CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_L_KIND = 145;
        protected const int CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_L_KIND_JAP = 149;
        protected const int CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_C_KIND = 153;
        protected const int CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_C_KIND_JAP = 157;
        protected const int CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_R_KIND = 161;
        protected const int CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_R_KIND_JAP = 165;
        protected const int CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_EXCLUSIVE_L_KIND = 169;
        protected const int CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_EXCLUSIVE_C_KIND = 177;
        protected const int CONTROL_EFFECT_BEFORE_SYOUKAKU_TOUT_EXCLUSIVE_R_KIND = 185;

        // Param slots of the h_ rules, named after their slot number.
        protected const int _20_LOTSEG2_LOT = 20;
        protected const int _26_MODE_LOT = 26;
        protected const int _57_LOTSEG1 = 57;
        protected const int _61_LOTSEG1_KAKUHEN_AFTER_2 = 61;
        protected const int _122_LOTSEG3_LOT = 122;
        protected const int _128_CURRENTWIN = 128;
        protected const int _132_SPECIALVALUE = 132;
        protected const int _146_RUSHEND = 146;
        protected const int _150_RUSHEND = 150;
        protected const int _154_RUSHTABLE = 154;
        protected const int _158_RUSHTABLE = 158;
        protected const int _162_GETROUNDNUM = 162;
        protected const int _166_GETROUNDNUM = 166;
        protected const int _356_REJECTSPIN = 356;
        protected const int _360_REJECTSPIN = 360;
    }
}
