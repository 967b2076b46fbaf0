/*
 * Draws one weighted outcome into param[688] using a one-value key, param[664]. The key row's
 * position selects the weight row, LotteryManager draws an index from it, and values[0] at that
 * index is written. Any param[664] without a key row leaves param[688] unchanged.
 */
using System;
using SubLotteryMap;

namespace SubLotteryMap
{
	public class h_jap_ykk_furyu_kakudai_action_nogiji_low : MasterClass {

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

	
			
				param[0+688] = values[0][lotteryResultIdx];	//予告
				
			

			return "";
		}
	}
}
