/*
 * Rewrites ten slots of the shared param array from a table-driven draw. param[103] chooses one of
 * four keyword/weight table pairs, and an eight-value keyword taken from param finds a row in that
 * keys table. The row's weights yield resultIdx, and column resultIdx of each values row is copied
 * into param. The early exits write nothing, and every path returns an empty string.
 */
namespace SubLotteryMap
{
    public class s_jap_cz_gyogun_nogiji_lv3_jitan : MasterClass
    {
        /// <summary>
        /// Row i here is drawn from only when row i of the keys table with the same number matches
        /// the keyword, so both must stay aligned row for row.
        /// </summary>
        private int[][] lotteryWeightMap1;   //抽選用重みマップ
        private int[][] lotteryWeightMap2;   //抽選用重みマップ
        private int[][] lotteryWeightMap3;   //抽選用重みマップ
        private int[][] lotteryWeightMap4;   //抽選用重みマップ
        private int[][] keys1;               //抽選設定条件キーワード
        private int[][] keys2;               //抽選設定条件キーワード
        private int[][] keys3;               //抽選設定条件キーワード
        private int[][] keys4;               //抽選設定条件キーワード
        /// <summary>
        /// Holds one row per output slot below; every row must reach each index a weight row can
        /// yield.
        /// </summary>
        private int[][] values;              //抽選結果値

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // 抽選設定条件へのキーワードを取得、存在しなければ検索終了
            int[] keyword = new int[] {
                param[103],        //図柄表示種別
                param[30],           //ベットモード
                param[397],        // 仕様変更フラグ
                param[534],    // 漁群ギジ種別
                param[2],        //漁群滞在加算乱数
                param[1],        // 変動種別
                param[548],   // 当半分岐用乱数
                param[82]        //遊州表種別
            };

            // 図柄表示種別で抽選できる重みマップを選択
            int[][] targetWeightMap, targetKeywordMap;
            // param[103] is reused as keyword[0], so only keys rows starting with the matched case
            // value can be found.
            switch (param[103])
            {
                case 1032:   // ビタ
                    targetWeightMap = this.lotteryWeightMap1;
                    targetKeywordMap = this.keys1;
                    break;

                case 1033:    // パワフルビタ
                    targetWeightMap = this.lotteryWeightMap2;
                    targetKeywordMap = this.keys2;
                    break;

                case 1034:  // ボーナス時
                    targetWeightMap = this.lotteryWeightMap3;
                    targetKeywordMap = this.keys3;
                    break;

                case 1040:  // 次贅
                    targetWeightMap = this.lotteryWeightMap4;
                    targetKeywordMap = this.keys4;
                    break;

                default:
                    return "";
            }
            int idx = IndexOf(targetKeywordMap, keyword);
            if (idx == -1)
            {
                return "";
            }

            //抽選条件に一致したら乱数
            int[] lotteryWeight = targetWeightMap[idx];
            // Example: param[103] = 1032 with a match at row 7 draws from lotteryWeightMap1[7]; a
            // result of 2 sets each slot below from values[k][2].
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // 差し替え
            param[538] = this.values[0][resultIdx];    //漁群XY
            param[540] = this.values[1][resultIdx];    //漁群回数
            param[542] = this.values[2][resultIdx];    //漁群滞在加算乱数
            param[544] = this.values[3][resultIdx];    //漁群滞在くり上げ移行回数
            // The keyword captured param[548] earlier, so this write changes only lookups made
            // after this draw.
            param[548] = this.values[4][resultIdx];    //漁群滞在加算加算乱数(発展モード)
            param[554] = this.values[5][resultIdx];    //ギャラリー当り抽選乱数
            param[559] = this.values[6][resultIdx];    //ギャラリー来るか来ないか抽選乱数
            param[562] = this.values[7][resultIdx];    //発展漁群滞在加算乱数
            param[565] = this.values[8][resultIdx];    //漁群BCTモード変回数
            param[546] = this.values[9][resultIdx];    //漁群並び抽選用条件

            return "";
        }
    }
}
