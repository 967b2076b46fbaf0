/*
 * Looks up a six-slot key from param and skips the draw when param[641] is 1534. It then draws an
 * index from the matching weight row and copies values at that index into up to four param slots.
 * The no-execute flag, a missing key or the 1534 gate returns an empty string with param
 * unchanged, and a draw also returns one.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_premiumyokoku_selected_nogiji_with_samreach_jitan : MasterClass {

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
                return "";
            }
            //Create new weight array
            int[] weight = this.lotteryWeightMap[keyIdx];
            //New format lottery
            int idx = LotteryManager.GetLotteryResultIdx(weight);
            // Written unconditionally, even when values[0][idx] is zero, unlike the three columns
            // after it.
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
