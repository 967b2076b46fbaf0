/*
 * Picks one of two key and weight table pairs by param[100] and looks up a five-slot key built
 * from param. When param[636] is 1541 or 1756, it draws an index whose values column fills
 * param[780] and, when nonzero, param[640] and param[641]. Every path returns an empty string.
 * param stays unchanged on the no-execute flag, an unmatched selector, a missing key or a failed
 * gate.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_voice_aranami_nml_with_samreach_high : MasterClass {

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
            // 1002 maps to the second pair and 1005 to the first; any other param[100] returns
            // before the lookup.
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
