/*
 * Uses param[634] to pick one of two key and weight table pairs and matches a seven-slot key from
 * param. If param[641] is not 1534, it draws an index from the matching weight row. The values at
 * that index go into param[641] always and into param[640], param[642] and param[643] when
 * nonzero. Any early return leaves param as it was, and every path returns an empty string.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_premiumyokoku_selected_nogiji_without_samreach_low : MasterClass {

        /// <summary>
        /// Weight rows used when param[634] is 1537; lotteryWeightMap2 with keys2 is used for 1538.
        /// </summary>
        int[][] lotteryWeightMap1;
        
        int[][] lotteryWeightMap2;
        
        int[][] keys1;
        
        int[][] keys2;
        
        int[][] values;
        
        public override string Lottery(int[] param) {
            //No execute flag
            if(SubLotteryDataManager.NoExecute) {
                return "";
            }
            //Search for key index
            int[] key = new int[]{param[634], param[643], param[31], param[640], param[2], param[0], param[77]};
            int[][] lotteryWeightMap;
            int[][] keys;
            switch (param[634]) {
                case 1537:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;
                case 1538:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;
                default:
                    return "";
            }
            int keyIdx = IndexOf(keys, key);
            if((keyIdx == -1)) {
                return "";
            }
            //Valid key check
            if((param[641] == 1534)) {
                return "";
            }
            //Create new weight array
            int[] weight = lotteryWeightMap[keyIdx];
            //New format lottery
            int idx = LotteryManager.GetLotteryResultIdx(weight);
            param[641] = this.values[0][idx];   //商品変動
            //Value Check
            if ((this.values[1][idx] != 0)) {
                param[640] = this.values[1][idx];
            }
            //Value Check
            if ((this.values[2][idx] != 0)) {
                param[642] = this.values[2][idx];
            }
            //Value Check
            if ((this.values[3][idx] != 0)) {
                // param[643] is part of the key, so a nonzero values[3] changes which keys row a
                // later call matches.
                param[643] = this.values[3][idx];
            }
            return "";
        }
    }
}
