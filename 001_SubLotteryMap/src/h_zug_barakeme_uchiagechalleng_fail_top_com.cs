/*
 * Draws param[152] keyed only on param[382]. The fail bottom and fail middle draws read
 * param[152], so their keys depend on this draw having run.
 */
namespace SubLotteryMap
{
public class h_zug_barakeme_uchiagechalleng_fail_top_com : MasterClass 
{
	private	int[][] lotteryWeightMap;
	private	int[][] keys;
	private	int[][] values;

public override string Lottery(int [] param){
	if (SubLotteryDataManager.NoExecute) {
        return "";
    }

	
	int[] keysMap = {
	param[382],
	};
	
	var keyIndex = IndexOf(keys,keysMap);
	
	if(-1 == keyIndex){
		return "";
	}

		
	int[] fixedLotteryWeightMap = lotteryWeightMap[keyIndex];
	
	int result = LotteryManager.GetLotteryResultIdx(fixedLotteryWeightMap);
	param[152] = values[0][result];


	return "";
}

};
}
