/*
 * Matches param[640] and param[641] against keys and, on a match, draws an index from the
 * corresponding weight row. It then overwrites param[641] and param[644] to param[650] with that
 * index's values. Every path returns an empty string.
 */
namespace SubLotteryMap {
    public class h_jap_ykk_premium_premiumyokoku_selected_group_judge_low : MasterClass {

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
            int keyIdx = IndexOf(this.keys, key);
            if((keyIdx == -1)) {
                return "";
            }
            //Create new weight array
            int[] weight = this.lotteryWeightMap[keyIdx];
            //New format lottery
            int idx = LotteryManager.GetLotteryResultIdx(weight);
            // The eight writes have no zero check: a zero in any values column at idx overwrites
            // the slot with 0.
            param[641] = this.values[0][idx];   //商品変動
            param[644] = this.values[1][idx];   //レア跳ね変動
            param[645] = this.values[2][idx];   //特殊役変動
            param[646] = this.values[3][idx];   //竜宮レア跳ね変動
            param[647] = this.values[4][idx];   //特殊役セット内パターン参照
            param[648] = this.values[5][idx];   //通常竜宮集合状態
            param[649] = this.values[6][idx];   //セリフ
            param[650] = this.values[7][idx];   //保留カスタム
            return "";
        }
    }
}
