public class HoryudamaData {
	public HoryudamaTokuzuType horyudamaType;
	public LotteryResult lotteryResult;
	/// <summary>
	/// Declared without override, so this hides object.ToString and is used only when called
	/// through a HoryudamaData reference.
	/// </summary>
	public string ToString() {
		// Throws if lotteryResult is null.
		return horyudamaType + " 抽選=" + lotteryResult.ToDebugString();
	}
}
