/*
 * Redraws param[662] from a table keyed by its own current value. The redraw happens only when
 * param[41] is 461, param[778] is 1617 or param[122] is 1101; otherwise param is left unchanged.
 * The key is read before the slot is overwritten, and every path returns an empty string.
 */
using System;

namespace SubLotteryMap {
    public class h_jap_ykk_hukugou_group_b_settings2_jitan : MasterClass {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {
            if (SubLotteryDataManager.NoExecute) return "";
            int[] key=new int[]{
            param[662]// 1:種別設定２
            };
            int index = this.IndexOf(keys, key);
            if (index == -1) return "";

            if(param[41] != 461 &&// 2:アウトデフォ重複リーチ１
            param[778] != 1617 &&
            param[122] != 1101) return "";// 10:ゾーン-予告抽選補正無し
            int[] weight = this.lotteryWeightMap[index];
            int lotteryIndex = LotteryManager.GetLotteryResultIdx(weight);
            param[662] = this.values[0][lotteryIndex];
            return "";
        }
    }
}
