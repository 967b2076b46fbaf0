/*
 * Draws param[234], keyed on param[382], param[384] and param[230]. On NoExecute, or when IndexOf
 * returns -1, param[234] keeps its prior value and the call still returns an empty string.
 */
namespace SubLotteryMap
{
public class h_zug_barakeme_uchiagechalleng_success_back_bottom_com : MasterClass 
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
	param[384],
	param[230],
	};
	
	var keyIndex = IndexOf(keys,keysMap);
	
	if(-1 == keyIndex){
		return "";
	}

		
	int[] fixedLotteryWeightMap = lotteryWeightMap[keyIndex];
	
	int result = LotteryManager.GetLotteryResultIdx(fixedLotteryWeightMap);
	param[234] = values[0][result];


	return "";
}

};
}
