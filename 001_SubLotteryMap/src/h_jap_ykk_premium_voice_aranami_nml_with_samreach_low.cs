/*
 * Looks up a five-slot key from param in one of two tables chosen by param[100] being 1002 or
 * 1005, then gates on param[636] being 1541 or 1756. It then draws an index from the matching
 * weight row and copies the values at that index into param[780] and, when nonzero, param[640] and
 * param[641]. Every path returns an empty string.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_voice_aranami_nml_with_samreach_low : MasterClass {

        /// <summary>
        /// Weight rows paired with keys1, used when param[100] is 1005.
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
            int[] key = new int[]{param[100], param[643], param[641], param[2], param[634]};
            int[][] lotteryWeightMap;
            int[][] keys;
            switch (param[100]) {
                case 1002:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;
                case 1005:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;
                default:
                    return "";
            }
            int keyIdx = IndexOf(keys, key);
            if((keyIdx == -1)) {
                return "";
            }
            //Valid key check
            if(((param[636] != 1541) 
                        && (param[636] != 1756))) {
                // The gate on param[636] runs after the lookup, so an unmatched key returns first
                // whatever param[636] holds.
                return "";
            }
            //Create new weight array
            int[] weight = lotteryWeightMap[keyIdx];
            //New format lottery
            int idx = LotteryManager.GetLotteryResultIdx(weight);
            param[780] = this.values[0][idx];
            //Value Check
            if ((this.values[1][idx] != 0)) {
                param[640] = this.values[1][idx];
            }
            //Value Check
            if ((this.values[2][idx] != 0)) {
                param[641] = this.values[2][idx];
            }
            return "";
        }
    }
}
