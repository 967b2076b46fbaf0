namespace SubLotteryMap
{
    /// <summary>
    /// Keys on param[504], which the at32 step writes, and writes param[502], the last slot of the
    /// chain that the first_effect draw fills from param[516] down.
    /// </summary>
    public class s_jap_horyuu_togai_nochange_effect_at21_jitan : MasterClass
    {
        private int[][] lotteryWeightMap; // 重付けマップ
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute == true)
            {
                return "";
            }

            // キー取得
            var keyList = new int[]
            {
                param[530], param[498], param[1], param[500], param[504]
            };

            int index;

            // キーが存在するか確認する
            index = IndexOf(keys, keyList);

            // 見つからなかった場合
            if (index == -1)
            {
                return "";
            }

            // Either test passes. param[536] is read here before the draw below overwrites it, so
            // a 1475 left by an earlier draw still opens this gate.
            if (!((param[102] == 1033) || (param[536] == 1475)))
            {
                return "";
            }

            // 抽選して抽選結果を決定
            var lotteryWeight = lotteryWeightMap[index];
            // resultIdx indexes both values rows, so each row must be as long as the weight row.
            var resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // データの格納
            param[502] = values[0][resultIdx];
            param[536] = values[1][resultIdx];

            return "";
        }
    }
}
