/// <summary>
/// Region. The region setting (1..8) is cast to it; -1 is mapped to ご当地設定オフ by name.
/// ToString() is the area name for SubFunction.StartLotteryArea.
/// </summary>
public enum Gotouchi
{
	ご当地設定オフ,
	北海道,
	東北,
	関東,
	近畿,
	中部,
	中国,
	四国,
	九州
}
