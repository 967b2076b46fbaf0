/*
 * Looks up a six-slot key from param, checks that param[656] is one of four values and that
 * param[641] is not 1534, then draws an index from the matching weight row. It writes that index's
 * values into param in place. Any failed step, or the no-execute flag, returns an empty string
 * without touching param; a completed draw returns one too.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_premiumyokoku_selected_giji_sakurazone_togai_with_samreach_low : MasterClass {

        int[][] lotteryWeightMap;
        
        int[][] keys;
        
        int[][] values;
        
        public override string Lottery(int[] param) {
            //No execute flag
            if(SubLotteryDataManager.NoExecute) {
                return "";
            }
            //Search for key index
            int[] key = new int[]{param[643], param[31], param[640], param[2], param[0], param[77]};
            // The key excludes param[641] and param[656]; those are checked by the gate only after
            // this lookup succeeds.
            int keyIdx = IndexOf(this.keys, key);
            if((keyIdx == -1)) {
                return "";
            }
            //Valid key check
            if((((param[656] != 1718) 
                        && ((param[656] != 1798) 
                        && ((param[656] != 1799) 
                        && (param[656] != 1801)))) 
                        || (param[641] == 1534))) {
                return "";
            }
            //Create new weight array
            int[] weight = this.lotteryWeightMap[keyIdx];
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
                param[643] = this.values[3][idx];
            }
            return "";
        }
    }
}
