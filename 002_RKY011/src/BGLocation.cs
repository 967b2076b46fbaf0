/// <summary>
/// Background place, set by the commands E811-E818 and E901-E908 in this order.
/// </summary>
public enum BGLocation
{
	静岡,
	奈良,
	宮城,
	鹿児島,
	広島,
	石川,
	京都,
	岐阜
}
