/*
 * Draws a two-way outcome for one of two states, 1543 or 1544 in param[640], and writes a pair of
 * values into param[633] and param[634]. The key param[640], param[643], param[2], param[77] has
 * to equal the chosen keys row, which needs param[643] = 1, param[2] = 0 and param[77] = 7.
 * Otherwise nothing is written, and the result is always an empty string.
 */
namespace SubLotteryMap
{
    // サム反応
    public class h_jap_ykk_samreach_high : MasterClass
    {
        /// <summary>
        /// The matched row weighs 3800 against 6200 for both states.
        /// </summary>
        private int[][] lotteryWeightMap1 = { new int[] { 3800, 6200 }, new int[] { 3800, 6200 } };
        private int[][] lotteryWeightMap2 = { new int[] { 3800, 6200 }, new int[] { 3800, 6200 } };
        private int[][] keys1 = { new int[] { 1543, 1, 0, 7 } };
        private int[][] keys2 = { new int[] { 1544, 1, 0, 7 } };
        /// <summary>
        /// Both rows share the drawn index: index 0 writes 62 and 55, and index 1 writes 0 to both
        /// targets.
        /// </summary>
        private int[][] values = { new int[] { 62, 0 }, new int[] { 55, 0 } };

        public override string Lottery(int[] param)
        {
            string rtnVal = "";

            // ソフトウェア抽選(改革用長本計測をしない)場合は処理を行わない
            if (SubLotteryDataManager.NoExecute)
                return rtnVal;

            int[] key = { param[640], param[643], param[2], param[77] };
            int[][] lotteryWeightMap = null;
            int[][] keys = null;
            switch (param[640])
            {
                case 1543:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;
                case 1544:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;
                default:
                    return rtnVal;
            }

            int keyIndex = IndexOf(keys, key);
            if (keyIndex == -1)
                return rtnVal;
            int[] lotteryWeight = lotteryWeightMap[keyIndex];
            int resultIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[633] = this.values[0][resultIndex];
            param[634] = this.values[1][resultIndex];

            return rtnVal;
        }
    }
}
