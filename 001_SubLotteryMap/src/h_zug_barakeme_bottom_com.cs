/*
 * Draws param[93] with param[89] as its only key. param[89] is the slot that
 * h_zug_barakeme_top_com fills, so this result depends on that draw having run first.
 */
namespace SubLotteryMap
{
public class h_zug_barakeme_bottom_com : MasterClass 
{
	private	int[][] lotteryWeightMap;
	private	int[][] keys;
	private	int[][] values;

public override string Lottery(int [] param){
	if (SubLotteryDataManager.NoExecute) {
        return "";
    }

	
	int[] keysMap = {
	param[89],
	};
	
	var keyIndex = IndexOf(keys,keysMap);
	
	if(-1 == keyIndex){
		return "";
	}

		
	int[] fixedLotteryWeightMap = lotteryWeightMap[keyIndex];
	
	int result = LotteryManager.GetLotteryResultIdx(fixedLotteryWeightMap);
	param[93] = values[0][result];


	return "";
}

};
}
