/*
 * Draws one outcome into param[_128_CURRENTWIN] with a weighted draw from mode-specific tables.
 * Lottery builds a four-value key from param and uses param[_26_MODE_LOT] (49 to 69) to choose one
 * of 21 paired key and weight tables. It finds the key's row, draws a column from that row's
 * weights and copies values[0] at that column into param. Every path returns an empty string, so
 * the only result is the change to the param array. The single-hit classes that check or key on
 * param[_128_CURRENTWIN] see this draw only if this lottery runs first on the same array.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// ヘソ→左+(5~15)演出 モード1、モード3(確変)、示唆状況
    /// </summary>
    public class h_zug_atari_reachline_kaku_db01_15_com : MasterClass
    {
        /// <summary>
        /// One weight table per mode. Row i of lotteryWeightMapN holds the draw weights for the key
        /// in row i of keysN, so both must keep the same row count and order. Nothing in this class
        /// assigns these fields.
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
        private int[][] lotteryWeightMap20;
        private int[][] lotteryWeightMap21;

        /// <summary>
        /// Key tables, one per mode. Each row must hold values in the order the key below is built,
        /// and its position is the row index used in the matching weight table.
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
        private int[][] keys20;
        private int[][] keys21;

        /// <summary>
        /// Outcome table shared by all 21 modes. Only row 0 is read, and it must be long enough for
        /// any column a weight row can yield.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }


            // The mode stays in the key even though the switch below already picks the table set
            // by it.
            var key = new[] { param[_26_MODE_LOT], param[_20_LOTSEG2_LOT], param[_122_LOTSEG3_LOT], param[_57_LOTSEG1] };


            int[][] lotteryWeightMap;
            int[][] keyMap;
            // Mode n selects table set n − 48, e.g. mode 55 gives lotteryWeightMap7 and keys7. Any
            // mode outside 49 to 69 returns without writing to param.
            switch (param[_26_MODE_LOT])
            {
                case 49: lotteryWeightMap = lotteryWeightMap1; keyMap = keys1; break;
                case 50: lotteryWeightMap = lotteryWeightMap2; keyMap = keys2; break;
                case 51: lotteryWeightMap = lotteryWeightMap3; keyMap = keys3; break;
                case 52: lotteryWeightMap = lotteryWeightMap4; keyMap = keys4; break;
                case 53: lotteryWeightMap = lotteryWeightMap5; keyMap = keys5; break;
                case 54: lotteryWeightMap = lotteryWeightMap6; keyMap = keys6; break;
                case 55: lotteryWeightMap = lotteryWeightMap7; keyMap = keys7; break;
                case 56: lotteryWeightMap = lotteryWeightMap8; keyMap = keys8; break;
                case 57: lotteryWeightMap = lotteryWeightMap9; keyMap = keys9; break;
                case 58: lotteryWeightMap = lotteryWeightMap10; keyMap = keys10; break;
                case 59: lotteryWeightMap = lotteryWeightMap11; keyMap = keys11; break;
                case 60: lotteryWeightMap = lotteryWeightMap12; keyMap = keys12; break;
                case 61: lotteryWeightMap = lotteryWeightMap13; keyMap = keys13; break;
                case 62: lotteryWeightMap = lotteryWeightMap14; keyMap = keys14; break;
                case 63: lotteryWeightMap = lotteryWeightMap15; keyMap = keys15; break;
                case 64: lotteryWeightMap = lotteryWeightMap16; keyMap = keys16; break;
                case 65: lotteryWeightMap = lotteryWeightMap17; keyMap = keys17; break;
                case 66: lotteryWeightMap = lotteryWeightMap18; keyMap = keys18; break;
                case 67: lotteryWeightMap = lotteryWeightMap19; keyMap = keys19; break;
                case 68: lotteryWeightMap = lotteryWeightMap20; keyMap = keys20; break;
                case 69: lotteryWeightMap = lotteryWeightMap21; keyMap = keys21; break;
                default: return "";
            }
            var index = IndexOf(keyMap, key);
            // With no matching key row, param is left as it was.
            if (index == -1) { return ""; }

            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // idx must stay below values[0].Length, so no weight row may offer more columns than
            // values[0] holds.
            param[_128_CURRENTWIN] = values[0][idx];

            return "";
        }
    }
}
