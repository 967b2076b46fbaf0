/*
 * Selects one of two key and weight table pairs by the value in param[643], finds the row matching
 * a seven-slot key built from param, draws an index from that row and writes the matching values
 * into param in place. Every path returns an empty string. param is left unchanged when the
 * no-execute flag is set, when param[643] is neither accepted value, when the key is not found, or
 * when param[641] equals 1534.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_premiumyokoku_selected_giji_sakurazone_notogai_high : MasterClass {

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
            // param[643] both picks the table here and leads the key, so the chosen table's keys
            // rows are also matched on that same value. Any selector other than the two cases
            // returns before IndexOf runs.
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
                param[643] = this.values[3][idx];
            }
            return "";
        }
    }
}
