/// <summary>
/// Thirteen kinds. Each (int) is one less than the ID number in its name, so ID1_春 is 0.
/// </summary>
public enum OogiType
{
	ID1_春,
	ID2_夏,
	ID3_秋,
	ID4_冬,
	ID5_赤,
	ID6_シャチ,
	ID7_魚群,
	ID8_マリン,
	ID9_日本海,
	ID10_サム,
	ID11_ミスマリン,
	ID12_クジラッキー,
	ID13_クジラブリー
}
