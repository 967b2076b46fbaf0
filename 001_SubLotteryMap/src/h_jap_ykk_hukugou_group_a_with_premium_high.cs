/*
 * Uses param[656] to pick one of four pairs of keys and weight tables, then looks up a six-element
 * key built from param. It turns the matching weight row into a result index and writes four param
 * slots from the values columns at that index. Every path returns an empty string, so param is the
 * only output.
 */
using System;

namespace SubLotteryMap {
    public class h_jap_ykk_hukugou_group_a_with_premium_high : MasterClass {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] values;

        public override string Lottery(int[] param) {
            if (SubLotteryDataManager.NoExecute) return "";
            // The order must follow the columns of the keys rows. Element 0 is the switch value,
            // so in keys4, for example, only rows whose first column is 1800 can match.
            int[] key=new int[]{
            param[656]// 0:遊技性格２
            ,param[31]// 1:遊技性格１
            ,param[651]// 3:ノーマルリーチ
            ,param[644]// 4:演出用セリフ１
            ,param[20]// 7:ボタン有無
            ,param[49]// 8:発展演出
            };
            int[][] weightMap;
            int[][] keys;
            switch (param[656]) {// 0:遊技性格２
                case 1718: weightMap=this.lotteryWeightMap1; keys=this.keys1; break;
                case 1798: weightMap=this.lotteryWeightMap2; keys=this.keys2; break;
                case 1799: weightMap=this.lotteryWeightMap3; keys=this.keys3; break;
                case 1800: weightMap=this.lotteryWeightMap4; keys=this.keys4; break;
                // Values outside 1718 and 1798 to 1800 exit with nothing written.
                default: return "";
            }
            int index = this.IndexOf(keys,key);
            if (index==-1) return "";
            // The row index found in keys is reused in weightMap, so the two tables must list
            // their rows in the same order.
            int[] weight = weightMap[index];
            int lotteryIndex = LotteryManager.GetLotteryResultIdx(weight);
            // All four values rows are read at the same index, so each must cover every position a
            // weight row can produce.
            param[661] = this.values[0][lotteryIndex];//1:種別設定２
            param[668] = this.values[1][lotteryIndex];//8:エンディングセリフ２
            param[749] = this.values[2][lotteryIndex];//9:目標値２
            param[750] = this.values[3][lotteryIndex];//10:報酬
            return "";
        }
    }
}
