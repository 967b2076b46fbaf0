/*
 * Draws rush-end, rush-table and round-count values for modes 50 to 68. Lottery builds a
 * five-value key that includes param[_128_CURRENTWIN], so an earlier draw into that slot steers
 * which row matches. The mode then picks one of 19 key and weight table pairs. The matching row
 * gives the weights, and the drawn column indexes rows 0 to 2 of values. Unlike the single-mode
 * classes, it writes no reject-spin value and has no fixed-value gates besides the key match.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// シングル大当たり(モード1や確変中のもの)。
    /// </summary>
    public class h_zug_atari_single_kaku_db02_14_com : MasterClass
    {
        /// <summary>
        /// One weight table per mode. Row i of lotteryWeightMapN is used when keysN row i matches,
        /// so the pair must keep equal row counts. Nothing in this class assigns them.
        /// </summary>
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] lotteryWeightMap5;
        private int[][] lotteryWeightMap6;
        private int[][] lotteryWeightMap7;
        private int[][] lotteryWeightMap8;
        private int[][] lotteryWeightMap9;
        private int[][] lotteryWeightMap10;
        private int[][] lotteryWeightMap11;
        private int[][] lotteryWeightMap12;
        private int[][] lotteryWeightMap13;
        private int[][] lotteryWeightMap14;
        private int[][] lotteryWeightMap15;
        private int[][] lotteryWeightMap16;
        private int[][] lotteryWeightMap17;
        private int[][] lotteryWeightMap18;
        private int[][] lotteryWeightMap19;

        /// <summary>
        /// Per-mode key tables. Rows must hold the five key values in the order built below.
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
        private int[][] keys10;
        private int[][] keys11;
        private int[][] keys12;
        private int[][] keys13;
        private int[][] keys14;
        private int[][] keys15;
        private int[][] keys16;
        private int[][] keys17;
        private int[][] keys18;
        private int[][] keys19;

        /// <summary>
        /// Shared by all 19 modes. Rows 0, 1 and 2 are read, each long enough for any drawable
        /// column.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }


            // Because param[_128_CURRENTWIN] is part of the key, a row matches only for the
            // outcome that slot already holds.
            var key = new[] { param[_26_MODE_LOT], param[_128_CURRENTWIN], param[_20_LOTSEG2_LOT], param[_122_LOTSEG3_LOT], param[_57_LOTSEG1] };

            int[][] lotteryWeightMap;
            int[][] keyMap;
            // Mode n selects set n − 49, e.g. mode 50 gives set 1 and mode 68 gives set 19. Modes
            // 49 and 69, which the single-mode classes gate on, fall to default here and write
            // nothing.
            switch (param[_26_MODE_LOT])
            {
                case 50: lotteryWeightMap = lotteryWeightMap1; keyMap = keys1; break;
                case 51: lotteryWeightMap = lotteryWeightMap2; keyMap = keys2; break;
                case 52: lotteryWeightMap = lotteryWeightMap3; keyMap = keys3; break;
                case 53: lotteryWeightMap = lotteryWeightMap4; keyMap = keys4; break;
                case 54: lotteryWeightMap = lotteryWeightMap5; keyMap = keys5; break;
                case 55: lotteryWeightMap = lotteryWeightMap6; keyMap = keys6; break;
                case 56: lotteryWeightMap = lotteryWeightMap7; keyMap = keys7; break;
                case 57: lotteryWeightMap = lotteryWeightMap8; keyMap = keys8; break;
                case 58: lotteryWeightMap = lotteryWeightMap9; keyMap = keys9; break;
                case 59: lotteryWeightMap = lotteryWeightMap10; keyMap = keys10; break;
                case 60: lotteryWeightMap = lotteryWeightMap11; keyMap = keys11; break;
                case 61: lotteryWeightMap = lotteryWeightMap12; keyMap = keys12; break;
                case 62: lotteryWeightMap = lotteryWeightMap13; keyMap = keys13; break;
                case 63: lotteryWeightMap = lotteryWeightMap14; keyMap = keys14; break;
                case 64: lotteryWeightMap = lotteryWeightMap15; keyMap = keys15; break;
                case 65: lotteryWeightMap = lotteryWeightMap16; keyMap = keys16; break;
                case 66: lotteryWeightMap = lotteryWeightMap17; keyMap = keys17; break;
                case 67: lotteryWeightMap = lotteryWeightMap18; keyMap = keys18; break;
                case 68: lotteryWeightMap = lotteryWeightMap19; keyMap = keys19; break;
                default: return "";
            }

            var index = IndexOf(keyMap, key);
            // A key with no row writes nothing.
            if (index == -1) { return ""; }

            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // The three outputs come from the same column idx, so they are drawn together rather
            // than each on its own.
            param[_146_RUSHEND] = values[0][idx];
            param[_154_RUSHTABLE] = values[1][idx];
            param[_162_GETROUNDNUM] = values[2][idx];

            return "";
        }

    }
}
