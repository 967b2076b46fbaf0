/*
 * Uses param[634] to choose one of two key and weight table pairs, then looks up a seven-slot key
 * led by that same slot. After a gate on param[656] and param[641], it draws an index whose values
 * column is written into param in place. The call returns an empty string in every case. param is
 * left unchanged when the no-execute flag is set, when param[634] is neither 1537 nor 1538, when
 * the key is missing, or when the gate fails.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_premiumyokoku_selected_giji_sakurazone_togai_without_samreach_high : MasterClass {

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
            // No values column in this class writes param[634], so the selector is never changed
            // by a draw here.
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
            if((((param[656] != 1718) 
                        && ((param[656] != 1798) 
                        && ((param[656] != 1799) 
                        && (param[656] != 1801)))) 
                        || (param[641] == 1534))) {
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
                param[643] = this.values[3][idx];
            }
            return "";
        }
    }
}
