/*
 * Weighted draw of a value for param[_128_CURRENTWIN], with a separate key and weight table pair
 * for each mode from 49 to 69. The four-value key is matched inside the pair chosen by
 * param[_26_MODE_LOT]. The matching row's weights yield a column, and values[0] at that column
 * becomes the new slot value. All exits return an empty string. Single-hit classes that gate on or
 * key by param[_128_CURRENTWIN] read the value written here, so ordering matters when both act on
 * one param array.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// ヘソ→左+(5~15)演出 モード2、モード4(時短)、示唆状況
    /// </summary>
    public class h_zug_atari_reachline_tujo_db01_15_com : MasterClass
    {
        /// <summary>
        /// Per-mode weight tables. lotteryWeightMapN row i belongs to keysN row i, so the two
        /// tables must stay aligned. No code in this class sets them.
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
        /// Per-mode key tables, searched with the four-value key. A row's position is reused as the
        /// row index into the paired weight table.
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
        /// Outcome row 0 serves every mode. Its length bounds the columns the weights may produce.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }


            // Key layout is mode, _20_LOTSEG2_LOT, _122_LOTSEG3_LOT, _57_LOTSEG1. Rows in keysN
            // must follow this layout to match.
            var key = new[] { param[_26_MODE_LOT], param[_20_LOTSEG2_LOT], param[_122_LOTSEG3_LOT], param[_57_LOTSEG1] };


            int[][] lotteryWeightMap;
            int[][] keyMap;
            // Set number is mode minus 48: mode 49 uses set 1 and mode 69 uses set 21. Other modes
            // hit default and write nothing.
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
            // A miss writes nothing.
            if (index == -1) { return ""; }

            var weight = lotteryWeightMap[index];

            var idx = LotteryManager.GetLotteryResultIdx(weight);
            // A weight row longer than values[0] could yield an idx past its end, so both lengths
            // must agree.
            param[_128_CURRENTWIN] = values[0][idx];

            return "";
        }
    }
}
