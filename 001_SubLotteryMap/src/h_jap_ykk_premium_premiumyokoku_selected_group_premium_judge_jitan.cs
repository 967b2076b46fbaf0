/*
 * Uses param[640] and param[641] as the key, draws an index from the paired weight row, and copies
 * values at that index into param[641], param[651] to param[655], and, when nonzero, param[633]
 * and param[634]. It always returns an empty string.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_premiumyokoku_selected_group_premium_judge_jitan : MasterClass {

        int[][] lotteryWeightMap;
        
        int[][] keys;
        
        int[][] values;
        
        public override string Lottery(int[] param) {
            //No execute flag
            if(SubLotteryDataManager.NoExecute) {
                return "";
            }
            //Search for key index
            int[] key = new int[]{param[640], param[641]};
            // A -1 from IndexOf means the pair has no row, and the call ends before any draw.
            int keyIdx = IndexOf(this.keys, key);
            if((keyIdx == -1)) {
                return "";
            }
            //Create new weight array
            int[] weight = this.lotteryWeightMap[keyIdx];
            //New format lottery
            int idx = LotteryManager.GetLotteryResultIdx(weight);
            param[641] = this.values[0][idx];   //商品変動
            param[651] = this.values[1][idx];   //スルー変動
            param[652] = this.values[2][idx];   //役食い変動
            param[653] = this.values[3][idx];   //セリフ
            param[654] = this.values[4][idx];   //カスタム
            param[655] = this.values[5][idx];   //レア跳ね変動
            if ((this.values[6][idx] != 0)) {
                param[633] = this.values[6][idx];
            }
            //Value Check
            if ((this.values[7][idx] != 0)) {
                param[634] = this.values[7][idx];
            }
            return "";
        }
    }
}
