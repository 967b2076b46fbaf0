/*
 * Keys on param[57], draws from the matching weight row and copies values rows 0 to 2 into
 * param[320], param[322] and param[324]. If keys has no entry for param[57], all three slots keep
 * their prior values.
 */
namespace SubLotteryMap {
    // ジャパンの抽選分岐を参照することで遊技樓を出力させるコンピューター側の処理
    public class h_zug_jyunme_kuzure_com : MasterClass {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param) {
            if (SubLotteryDataManager.NoExecute) {
                return "";
            }

            int[] key;
            int index;
            int[] weightMap;
            int resultIndex;

            {
                int[] lkey = { param[57] };
                key = lkey;
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // param[320] is the second key part of h_zug_namisuberi_zyunmekz_com, which therefore
            // depends on this method running first.
            param[320] = values[0][resultIndex];
            param[322] = values[1][resultIndex];
            param[324] = values[2][resultIndex];

            return "";
        }
    }
}
