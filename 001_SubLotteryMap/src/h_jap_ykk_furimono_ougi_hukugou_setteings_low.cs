/*
 * Draws one weighted outcome into param[747] when at least one listed trigger value is present in
 * param. The key is the constant {0}, so the key lookup never reads param. Param is consulted only
 * by the trigger check, which runs after a key row is found and before LotteryManager draws from
 * the matching weight row and values[0] supplies the result.
 */
using System;
using SubLotteryMap;

namespace SubLotteryMap
{
	public class h_jap_ykk_furimono_ougi_hukugou_setteings_low : MasterClass {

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
				0
			};




			//キーIndexを取得
			var index = IndexOf(keys, indexs);
			
			//キーインデックスが見つからない場合は-1が返るので、return
			if(index == -1){
				return "";
			}


				// The chain of != tests joined by && is true only when nothing matches. For
				// example, param[122] = 1075 fails its test, so the whole condition is false and
				// the draw runs.
				if( 
					param[122] != 1070 &&	//サクラ侍奥義
					param[122] != 1071 &&	//クロブチ奥義
					param[122] != 1072 &&	//ゾンビージ奥義
					param[122] != 1073 &&	//バトラー○いなり奥義
					param[122] != 1074 &&	//黒い追跡者奥義
					param[122] != 1075 &&	//憂いを帯びた芸者奥義
					param[122] != 1076 &&	//躍動家電奥義
					param[122] != 1077 &&	//勇者ものいし奥義
					param[122] != 1078 &&	//幽霊バス奥義
					param[122] != 1079 &&	//父親奥義
					param[122] != 1080 &&	//襲来さわやか奥義
					param[122] != 1081 &&	//戦慄警備員奥義
					param[122] != 1082 &&	//黒い番人奥義
					param[122] != 1083 &&	//黒い案内人奥義
					param[692] != 1908  && 	//一枚ずつ
					param[692] != 1909  && 	//一枚ずつ
					param[692] != 1910  && 	//一枚ずつ
					param[641] != 1759 &&	//12周年日跨ぎゲリラ予告(通常は昇格ゲリラがセットされるため、このような書き方をしています)
					param[661] != 1805		//ダークショー
				){
					return "";//設定してない場合は終了する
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
