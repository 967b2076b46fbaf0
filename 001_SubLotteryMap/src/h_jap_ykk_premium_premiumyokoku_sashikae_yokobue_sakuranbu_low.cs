/*
 * Matches param[640], param[632] and param[77] against keys, draws an index from the paired weight
 * row, and copies that index's values into param. A set no-execute flag, an unmatched key, or a
 * param[641] outside the four accepted values ends the call with param untouched. Every path
 * returns an empty string.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_premiumyokoku_sashikae_yokobue_sakuranbu_low : MasterClass {

        int[][] lotteryWeightMap;
        
        int[][] keys;
        
        int[][] values;
        
        public override string Lottery(int[] param) {
            //No execute flag
            if(SubLotteryDataManager.NoExecute) {
                return "";
            }
            //Search for key index
            int[] key = new int[]{param[640], param[632], param[77]};
            int keyIdx = IndexOf(this.keys, key);
            if((keyIdx == -1)) {
                return "";
            }
            //Valid key check
            if(((param[641] != 1768) 
                        && ((param[641] != 1763) 
                        && ((param[641] != 1770) 
                        && (param[641] != 1771))))) {
                return "";
            }
            //Create new weight array
            int[] weight = this.lotteryWeightMap[keyIdx];
            //New format lottery
            int idx = LotteryManager.GetLotteryResultIdx(weight);
            // values[0] is written even when it is zero, while the next three columns are written
            // only when nonzero. For example, with 12, 0, 30, 0 at idx, param[641] becomes 12,
            // param[642] becomes 30, and param[640] and param[643] keep their values.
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
                param[643] = this.values[3][idx];
            }
            return "";
        }
    }
}
