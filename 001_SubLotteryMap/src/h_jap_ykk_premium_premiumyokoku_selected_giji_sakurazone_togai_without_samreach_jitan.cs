/*
 * Picks the first or second key and weight table by param[634] and matches a seven-slot key from
 * param against the chosen keys. It proceeds only if param[656] is in a fixed set and param[641]
 * is not 1534. It then draws an index and copies that index's values into param, writing
 * param[641] always and the other three slots only when nonzero. Every path returns an empty
 * string.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_premiumyokoku_selected_giji_sakurazone_togai_without_samreach_jitan : MasterClass {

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
            // keyIdx is looked up in the table chosen by the switch, and the same index then picks
            // the row of the matching weight table.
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
                // Passes only when param[656] is 1718, 1798, 1799 or 1801 and param[641] is not
                // 1534.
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
