/*
 * Draws param[89] from the fixed key {0}, so the row used never depends on param. If IndexOf
 * returns -1 for that key, param[89] is left unchanged.
 */
namespace SubLotteryMap
{
public class h_zug_barakeme_top_com : MasterClass 
{
	private	int[][] lotteryWeightMap;
	private	int[][] keys;
	private	int[][] values;

public override string Lottery(int [] param){
	if (SubLotteryDataManager.NoExecute) {
        return "";
    }

	
	int[] keysMap = {
	0,
	};
	
	var keyIndex = IndexOf(keys,keysMap);
	
	if(-1 == keyIndex){
		return "";
	}

		
	int[] fixedLotteryWeightMap = lotteryWeightMap[keyIndex];
	
	int result = LotteryManager.GetLotteryResultIdx(fixedLotteryWeightMap);
	param[89] = values[0][result];


	return "";
}

};
}
