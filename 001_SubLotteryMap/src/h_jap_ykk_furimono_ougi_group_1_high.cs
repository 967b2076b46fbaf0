/*
 * Draws one weighted outcome into param[747]. A three-value key from param is matched against the
 * key table that param[634] selects. If a row matches, a further check on param[692] and
 * param[107] must pass before the paired weight row is drawn with LotteryManager and the drawn
 * index is read from values[0].
 */
using System;
using SubLotteryMap;

namespace SubLotteryMap
{
	public class h_jap_ykk_furimono_ougi_group_1_high : MasterClass {

		private int[][] lotteryWeightMap1 = null;
		private int[][] lotteryWeightMap2 = null;
		private int[][] keys1 = null;
		private int[][] keys2 = null;

		//0:予告
		private int[][] values = null;

		public override String Lottery( int[] param ) {
			if(SubLotteryDataManager.NoExecute){
				return "";
			}


			//INDEX用の配列を作成
			var indexs = new int[]{
				param[4+630],	//Ｒ奥義
				param[2+0],	//当選要因
				param[83+0]	//当否判定用乱数
			};

			
			
			
			int[][] lotteryWeightMap = null;
			int[][] keys = null;

			switch(param[4+630]){
				case 1537 : //1:Ｒ奥義キャラ (高確MAX)
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
				break;
				case 1538 : //1:Ｒ奥義キャラ (確変)
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
				break;
				default :
					return "";
			}


			//キーIndexを取得
			var index = IndexOf(keys, indexs);
			
			//キーインデックスが見つからない場合は-1が返るので、return
			if(index == -1){
				return "";
			}
			
			
			// Passes only when param[692] is 1906 or 1907 and param[107] is not 1044; failing here
			// leaves param[747] as it was.
			if((param[4+688] != 1906 && param[4+688] != 1907) || param[107] == 1044){
				return "";
			}
			
			


			//ルックアップテーブルから重み付けデータを取得
			var weightData = lotteryWeightMap[index];
			
			//重みの合計値k, 配列kを元に確率を求め、重みを決める
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weightData);
			
			//当選結果（配列の添字）を返す。

	
			
				param[0+747] = values[0][lotteryResultIdx];	//予告
				

			return "";
		}
	}
}
