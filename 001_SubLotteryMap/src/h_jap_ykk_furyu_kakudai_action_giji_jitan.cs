/*
 * Draws one weighted outcome into param[689], keyed on param[31] and param[664]. The position of
 * the key row found by IndexOf selects the weight row, and the index LotteryManager draws selects
 * the column of values[0] that is written. An unmatched key returns without writing.
 */
using System;
using SubLotteryMap;

namespace SubLotteryMap
{
	public class h_jap_ykk_furyu_kakudai_action_giji_jitan : MasterClass {

		private int[][] lotteryWeightMap = null;
		private int[][] keys = null;

		//0:予告
		private int[][] values = null;

		public override String Lottery( int[] param ) {
			if(SubLotteryDataManager.NoExecute){
				return "";
			}

			
			
			

			//INDEX用の配列を作成
			var indexs = new int[]{
				param[31+0],	//基本ランプ
				param[664+0]	//R物 拡大（プロのみ）
			};




			//キーIndexを取得
			var index = IndexOf(keys, indexs);
			
			//キーインデックスが見つからない場合は-1が返るので、return
			if(index == -1){
				return "";
			}
			
			


			//ルックアップテーブルから重み付けデータを取得
			var weightData = lotteryWeightMap[index];
			
			//重みの合計値k, 配列kを元に確率を求め、重みを決める
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weightData);
			
			//当選結果（配列の添字）を返す。

	
			
				param[0+689] = values[0][lotteryResultIdx];	//予告
				
			

			return "";
		}
	}
}
