/// <summary>
/// Serializable entry holding a name, a HoryudamaTokuzuType, a display order and a LotteryResult;
/// ToString prints the type, then the result's debug string.
/// </summary>
[System.Serializable]
public class HoryudamaData {
	//名称
	public string name;
	//特図の種類
	public HoryudamaTokuzuType horyudamaType;
	//表示順
	public int order;
	//当選結果
	public LotteryResult lotteryResult;
	public string ToString() {
		return horyudamaType + " 抽選=" + lotteryResult.ToDebugString();
	}
}
