/*
 * Draws over a seven-entry param key, with the table pair chosen by param[625] from seven pairs.
 * The matched row in keysN indexes the same row in lotteryWeightMapN, and the draw from it yields
 * a column in values, whose first two rows become param[775] and param[776]. Nothing is written
 * when NoExecute is set, when param[625] is not one of the seven cases, or when the key is absent.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_zug_stop_with_chame_nohanabirazone_hazure_high : MasterClass
    {
        /// <summary>
        /// The code never assigns these fields, so they must hold aligned tables before Lottery
        /// runs.
        /// </summary>
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] lotteryWeightMap3 = null;
        private int[][] lotteryWeightMap4 = null;
        private int[][] lotteryWeightMap5 = null;
        private int[][] lotteryWeightMap6 = null;
        private int[][] lotteryWeightMap7 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] keys3 = null;
        private int[][] keys4 = null;
        private int[][] keys5 = null;
        private int[][] keys6 = null;
        private int[][] keys7 = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
                return "";

            int[] key = new int[] { param[625], param[628], param[551], param[662], param[41], param[2], param[630] };
            int[][] usemap = null;
            int[][] keys = null;

            // 1717 takes the fifth pair, between 1480 and 1481, so pair numbers do not follow
            // value order.
            switch (param[625])
            {
                case 1477:
                    usemap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;
                case 1478:
                    usemap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;
                case 1479:
                    usemap = this.lotteryWeightMap3;
                    keys = this.keys3;
                    break;
                case 1480:
                    usemap = this.lotteryWeightMap4;
                    keys = this.keys4;
                    break;
                case 1717:
                    usemap = this.lotteryWeightMap5;
                    keys = this.keys5;
                    break;
                case 1481:
                    usemap = this.lotteryWeightMap6;
                    keys = this.keys6;
                    break;
                case 1482:
                    usemap = this.lotteryWeightMap7;
                    keys = this.keys7;
                    break;
                default:
                    return "";
            }



            int idx = IndexOf(keys, key);

            // A miss returns without trying the other pairs.
            if (idx == -1)
                return "";

            int[] lotteryWeightMap = usemap[idx];

            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);

            // param[775] gets row 0 and param[776] gets row 1 at the drawn index.
            param[775] = values[0][resultIdx];
            param[776] = values[1][resultIdx];

            return "";
        }
    }
}
