/*
 * Chooses between two key tables and their weight tables by param[643], finds the row for a
 * seven-slot key built from param, and draws an index whose values column is copied back into
 * param. Every path returns an empty string. Any of the following ends the call before param
 * changes: the no-execute flag, an unmatched selector, an unmatched key, or param[641] equal to
 * 1534.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_premiumyokoku_selected_giji_sakurazone_notogai_jitan : MasterClass {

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
            int[] key = new int[]{param[643], param[656], param[31], param[640], param[2], param[0], param[77]};
            int[][] lotteryWeightMap;
            int[][] keys;
            switch (param[643]) {
                case 1564:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;
                case 1565:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;
                default:
                    return "";
            }
            // keyIdx indexes both the chosen keys table and its weight table, so row n of one must
            // stay aligned with row n of the other.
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
                // param[643] also selects the table, so a nonzero values[3] entry can steer the
                // next call to the other table or to the early return.
                param[643] = this.values[3][idx];
            }
            return "";
        }
    }
}
