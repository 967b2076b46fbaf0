/*
 * Draws param[232] from one of nine weighted tables, picking the table by the value of param[230].
 * Each table has its own keys array whose rows line up with the rows of its weight map. A
 * four-slot key selects the row, and the drawn position picks a column of values[0], which all
 * nine tables share. Results leave only through param.
 */
namespace SubLotteryMap {

    /// <summary>
    /// 振り画像抽選（中段）
    /// </summary>
    public class h_zug_barakeme_uchiagechalleng_success_noback_middle_com : MasterClass {

        /// <summary>
        /// The nine weight maps pair by number with keys1 through keys9. Row i of a weight map
        /// belongs to row i of the keys array with the same number.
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
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        private int[][] keys6;
        private int[][] keys7;
        private int[][] keys8;
        private int[][] keys9;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }


            int[] key;
            int[][] lotteryWeightMap;
            int[][] keys;
            // Only the even values 964 through 980 select a table, in steps of two. For example,
            // 970 selects lotteryWeightMap4 and keys4, while an odd value such as 965 hits the
            // default case and returns with param unchanged.
            switch (param[230])
            {
                case 964:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;
                case 966:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;
                case 968:
                    lotteryWeightMap = this.lotteryWeightMap3;
                    keys = this.keys3;
                    break;
                case 970:
                    lotteryWeightMap = this.lotteryWeightMap4;
                    keys = this.keys4;
                    break;
                case 972:
                    lotteryWeightMap = this.lotteryWeightMap5;
                    keys = this.keys5;
                    break;
                case 974:
                    lotteryWeightMap = this.lotteryWeightMap6;
                    keys = this.keys6;
                    break;
                case 976:
                    lotteryWeightMap = this.lotteryWeightMap7;
                    keys = this.keys7;
                    break;
                case 978:
                    lotteryWeightMap = this.lotteryWeightMap8;
                    keys = this.keys8;
                    break;
                case 980:
                    lotteryWeightMap = this.lotteryWeightMap9;
                    keys = this.keys9;
                    break;
                default:
                    return "";
            }
            // This key has four slots, unlike the five in the middle_top draws, so the rows in
            // keys1 through keys9 must also have four columns in this order.
            key = new int[] { param[230], param[382], param[384], param[234] };
            int idx = this.IndexOf(keys, key);
            if (idx == -1) {
                return "";
            }

            int[] lotteryWeightMapList = lotteryWeightMap[idx];

            // マップの参照先を取得
            int valueMapIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMapList);


            // The middle_top draws write param[232] as well, so the draw that runs last decides
            // the value.
            param[232] = this.values[0][valueMapIdx];
            return "";
        }
    }
}
