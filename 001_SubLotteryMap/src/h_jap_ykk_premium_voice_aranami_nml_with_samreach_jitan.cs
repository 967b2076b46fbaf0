/*
 * Chooses a key and weight table pair by param[100] and finds the row for a five-slot key from
 * param. It draws an index only when param[636] is one of two accepted values, then writes that
 * index's values into param[780], param[640] and param[641]. The return value is always an empty
 * string, and early returns leave param untouched.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_voice_aranami_nml_with_samreach_jitan : MasterClass {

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
                return "";
            }
            //Create new weight array
            int[] weight = lotteryWeightMap[keyIdx];
            //New format lottery
            int idx = LotteryManager.GetLotteryResultIdx(weight);
            // param[780] takes values[0][idx] even when it is zero; the next two columns are
            // written only when nonzero.
            param[780] = this.values[0][idx];
            //Value Check
            if ((this.values[1][idx] != 0)) {
                param[640] = this.values[1][idx];
            }
            //Value Check
            if ((this.values[2][idx] != 0)) {
                // param[641] is also a key slot, so a nonzero values[2] changes which row a later
                // lookup in this table matches.
                param[641] = this.values[2][idx];
            }
            return "";
        }
    }
}
