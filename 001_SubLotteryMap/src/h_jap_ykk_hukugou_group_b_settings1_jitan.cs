/*
 * Draws a value for param[662] from a single weight table. The draw happens only when param holds
 * at least one listed trigger value in slot 661, 630, 122, 41 or 645. The key does not depend on
 * param, so the weight row is fixed by the keys table alone. Every path returns an empty string.
 */
using System;

namespace SubLotteryMap {
    public class h_jap_ykk_hukugou_group_b_settings1_jitan : MasterClass {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {
            if (SubLotteryDataManager.NoExecute) return "";
            // The key is the constant {0}, so the lookup ignores param. If the keys table has no
            // {0} row, the method never draws.
            int[] key=new int[]{
            0
            };
            int index = this.IndexOf(keys, key);
            if (index == -1) return "";

            // Because every test is joined with &&, the method exits only when none of the trigger
            // values is present. For example, param[630] == 1495 alone is enough to reach the
            // draw. Slot 661 is the one the group a classes write.
            if(param[661] != 1805 &&
            param[630] != 1494 &&// 0:バトル種別
            param[630] != 1495 &&// 0:バトル種別
            param[122] != 1070 &&// 2:予告演出４
            param[122] != 1071 &&// 2:予告演出４
            param[122] != 1072 &&// 2:予告演出４
            param[122] != 1073 &&// 2:予告演出４
            param[122] != 1074 &&// 2:予告演出４
            param[122] != 1075 &&// 2:予告演出４
            param[122] != 1076 &&// 2:予告演出４
            param[122] != 1100 &&// 2:予告演出４
            param[122] != 1091 &&// 2:予告演出４
            param[122] != 1092 &&// 2:予告演出４
            param[122] != 1093 &&// 2:予告演出４
            param[122] != 1094 &&// 2:予告演出４
            param[122] != 1095 &&// 2:予告演出４
            param[122] != 1096 &&// 2:予告演出４
            param[122] != 1097 &&// 2:予告演出４
            param[122] != 1100 &&// 2:予告演出４
            param[41] != 460 &&// 2:アウトデフォ重複リーチ１
            param[41] != 533 &&// 2:アウトデフォ重複リーチ１
            param[41] != 535 &&// 2:アウトデフォ重複リーチ１
            param[41] != 534 &&// 2:アウトデフォ重複リーチ１
            param[41] != 536 &&// 2:アウトデフォ重複リーチ１
            param[41] != 537 &&// 2:アウトデフォ重複リーチ１
            param[41] != 538 &&// 2:アウトデフォ重複リーチ１
            param[41] != 532 &&// 2:アウトデフォ重複リーチ１
            param[645] != 1774) return "";// 0:保留シーケンス
            // The lookup runs before the trigger check, but its index is used only here.
            int[] weight = this.lotteryWeightMap[index];
            int lotteryIndex = LotteryManager.GetLotteryResultIdx(weight);
            // Only values row 0 is read, and it must cover every index the weight row can yield.
            param[662] = this.values[0][lotteryIndex];
            return "";
        }
    }
}
