/*
 * Looks up a row by param[794] and the current param[664], then draws an index from that row's
 * weights. It writes values[0] at that index back into param[664], so a second call is keyed on
 * the first call's result. A missing row leaves param unchanged.
 */
using System;

namespace SubLotteryMap {
    public class h_jap_ykk_hukugou_group_bcd_hanabira_low : MasterClass {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {
            if (SubLotteryDataManager.NoExecute) return "";
            int[] key=new int[]{
            param[794]// 0:巻物報酬
            ,param[664]// 3:演出設定３
            };
            int index = this.IndexOf(keys, key);
            if (index == -1) return "";

            int[] weight = this.lotteryWeightMap[index];
            int lotteryIndex = LotteryManager.GetLotteryResultIdx(weight);
            param[664] = this.values[0][lotteryIndex];//3:演出設定３
            return "";
        }
    }
}
