/*
 * Picks a pair of tables by param[100], looks up a six-element key built from param, and draws a
 * result index from the matching weight row. It then writes five param slots from the values
 * columns at that index. 1002 selects keys2 and lotteryWeightMap2, 1005 selects keys1 and
 * lotteryWeightMap1, and any other value exits. Slots 662 to 664 are both key elements and
 * outputs, so a repeated call looks up with the new results. Every path returns an empty string.
 */
using System;

namespace SubLotteryMap {
    public class h_jap_ykk_hukugou_group_bcd_hanabirazone_gyogun_low : MasterClass {
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param) {
            if (SubLotteryDataManager.NoExecute) return "";
            // Element 0 is the switch value, so in keys2 only rows starting with 1002 can match,
            // and in keys1 only rows starting with 1005.
            int[] key=new int[]{
            param[100]// 5:リーチ回数
            ,param[634]// 2:ゾーン
            ,param[657]// 5:保留当選（落選）G
            ,param[662]// 8:演出設定２
            ,param[663]// 9:ラウンド振り分け
            ,param[664]// 3:演出設定３
            };
            switch (param[100]) {// 5:リーチ回数
                case 1002:
                    {
                        int index = this.IndexOf(this.keys2, key);
                        if (index == -1) return "";
                        // This check comes after the lookup, so a missing row and param[49] == 300
                        // end the same way: no slot is written.
                        if (param[49] == 300) return "";// 8:発展演出
                        int[] weight = this.lotteryWeightMap2[index];
                        int lotteryIndex = LotteryManager.GetLotteryResultIdx(weight);
                        param[662] = this.values[0][lotteryIndex];//8:演出設定２
                        param[663] = this.values[1][lotteryIndex];//9:ラウンド振り分け
                        param[664] = this.values[2][lotteryIndex];//3:演出設定３
                        // values needs five rows, each long enough for any index a weight row can
                        // produce, because the same index is read from all five.
                        param[669] = this.values[3][lotteryIndex];//7:メーター残り振り分け
                        param[670] = this.values[4][lotteryIndex];//8:次回紙吹雪確定？
                    }
                    break;
                case 1005:
                    {
                        int index = this.IndexOf(this.keys1, key);
                        if (index == -1) return "";
                        if (param[49] == 300) return "";// 8:発展演出
                        int[] weight = this.lotteryWeightMap1[index];
                        int lotteryIndex = LotteryManager.GetLotteryResultIdx(weight);
                        param[662] = this.values[0][lotteryIndex];//8:演出設定２
                        param[663] = this.values[1][lotteryIndex];//9:ラウンド振り分け
                        param[664] = this.values[2][lotteryIndex];//3:演出設定３
                        param[669] = this.values[3][lotteryIndex];//7:メーター残り振り分け
                        param[670] = this.values[4][lotteryIndex];//8:次回紙吹雪確定？
                    }
                    break;
                default: return "";
            }
            return "";
        }
    }
}
