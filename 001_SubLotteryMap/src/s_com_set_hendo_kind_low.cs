/*
 * Matches param[15] against keys, draws one column index from the paired weight row, and copies
 * that column of seventeen results rows into the even slots param[34] through param[66]. Every
 * return is an empty string, so the draw only shows through these in-place writes. param[34] is
 * also read by the super_kind classes as the second keyword element.
 */
namespace SubLotteryMap
{
    public class s_com_set_hendo_kind_low : MasterClass
    {
        private int[][] lotteryWeightMap;    //抽選用重みマップ
        private int[][] keys;                //抽選設定条件キーワード
        private int[][] values;              //抽選結果値

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // 抽選設定条件へのキーワードを取得、存在しなければ検索終了
            int[] keyword = new int[] { param[15] };
            // A result of -1 means no keys row fits, and the early return leaves all seventeen
            // slots as they were.
            int idx = IndexOf(this.keys, keyword);
            if (idx == -1)
            {
                return "";
            }

            // リーチ演出の重みマップから抽選を行い、抽選結果を取得
            int[] lotteryWeight = lotteryWeightMap[idx];
            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // 差し替え
            param[34] = this.values[0][resultIdx];   //種類
            param[36] = this.values[1][resultIdx];   //リーチガセ
            param[38] = this.values[2][resultIdx];   //変動
            param[40] = this.values[3][resultIdx];   //予告
            param[42] = this.values[4][resultIdx];   //予告回数
            param[44] = this.values[5][resultIdx];   //モード移行指定
            param[46] = this.values[6][resultIdx];   //連続演出数指定
            param[48] = this.values[7][resultIdx];   //連続演出移行モード指定
            param[50] = this.values[8][resultIdx];   //予告の時のチャンス目
            param[56] = this.values[9][resultIdx];   //リーチ種別
            param[58] = this.values[10][resultIdx];   //リーチ強弱
            param[60] = this.values[11][resultIdx];   //特殊リーチ指定
            param[62] = this.values[12][resultIdx];   //信頼度
            // Rows 13 and 14 go to param[52] and param[54], between the slots filled from rows 8
            // and 9. Row order in values therefore does not follow slot order, and moving a line
            // remaps the data.
            param[52] = this.values[13][resultIdx];   //小当たり分類指定１
            param[54] = this.values[14][resultIdx];   //小当たり分類指定２
            param[64] = this.values[15][resultIdx];   //潜伏指定
            param[66] = this.values[16][resultIdx];   //潜伏回数

            return "";
        }
    }
}
