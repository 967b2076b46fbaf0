/*
 * Three classes share identical logic that sets param[692] by a weighted draw. The key is param[2]
 * alone, and after a row is found, the draw is further limited to param[122] values from 1068 to
 * 1083 inclusive. The weight row at the matched position supplies the draw, and values[0] at the
 * drawn index becomes param[692]. Any failed check returns an empty string with param unchanged,
 * as does success.
 */
using System;

namespace SubLotteryMap
{
    //海底よりナウマンゾーンもしくは旧海底よりクジラゾーン中に黒以外を引いた（幻無のみで発生）
    //ステージが海底よりナウマンゾーンもしくは旧海底よりクジラゾーンの場合抽選
    public class h_jap_ykk_ougi_scenario_old_umi_kujira_premium_high : MasterClass
    {
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            // This is a single-slot key, and param needs at least 693 elements for the write of
            // param[692].
            int[] key = new int[]
            {
                param[2],
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }

            //絞り込み状況チェック
            //海底よりナウマンゾーンもしくは旧海底よりクジラゾーンの場合抽選
            int bonusStage = param[122];
            // Both ends are inclusive, so 1068 and 1083 pass while 1067 and 1084 return early.
            if (bonusStage < 1068 || bonusStage > 1083)
            {
                return "";
            }

            // This is reached only when the key matched and param[122] is in range.
            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得

            // This overwrites whatever param[692] held.
            param[692] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Same key, range check and draw as the class above, with its own tables.
    /// </summary>
    public class h_jap_ykk_ougi_scenario_old_umi_kujira_premium_jitan : MasterClass
    {
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] key = new int[]
            {
                param[2],
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }

            //絞り込み状況チェック
            //海底よりナウマンゾーンもしくは旧海底よりクジラゾーンの場合抽選
            int bonusStage = param[122];
            // Same inclusive range, 1068 to 1083.
            if (bonusStage < 1068 || bonusStage > 1083)
            {
                return "";
            }

            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得

            param[692] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
    /// <summary>
    /// Identical logic to the two classes above.
    /// </summary>
    public class h_jap_ykk_ougi_scenario_old_umi_kujira_premium_low : MasterClass
    {
        int[][] lotteryWeightMap;
        int[][] keys;
        int[][] values;

        public override string Lottery( int[] param )
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] key = new int[]
            {
                param[2],
            };

            int index = this.IndexOf(keys, key);//キー配列の中に見つからなかったときはreturn -1
            if (index == -1)
            {
                return "";
            }

            //絞り込み状況チェック
            //海底よりナウマンゾーンもしくは旧海底よりクジラゾーンの場合抽選
            int bonusStage = param[122];
            // A value of 0 in param[122] falls below the range and returns.
            if (bonusStage < 1068 || bonusStage > 1083)
            {
                return "";
            }

            int[] weightList = this.lotteryWeightMap[index];//重み付けを取得

            //weightMapの常に1が設定されているのでここでは常に0になる
            int resultIndex = LotteryManager.GetLotteryResultIdx(weightList);//重み付けから得られたindexを取得

            // This is the only write to param in this class.
            param[692] = this.values[0][resultIndex];//値をセット

            return "";
        }
    }
}
