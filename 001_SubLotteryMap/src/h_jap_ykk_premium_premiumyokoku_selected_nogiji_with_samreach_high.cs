/*
 * Draws a result for a six-slot key taken from param and writes it back into param in place. The
 * call returns early with param unchanged when the no-execute flag is set, the key has no row, or
 * param[641] equals 1534. Otherwise param[641] is always set, and param[640], param[642] and
 * param[643] are set only when the drawn value is nonzero. It always returns an empty string.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_premiumyokoku_selected_nogiji_with_samreach_high : MasterClass {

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
            int keyIdx = IndexOf(this.keys, key);
            if((keyIdx == -1)) {
                return "";
            }
            //Valid key check
            if((param[641] == 1534)) {
                // param[641] is not in the key; it is read here only as a gate after the lookup,
                // and 1534 stops the draw.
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
