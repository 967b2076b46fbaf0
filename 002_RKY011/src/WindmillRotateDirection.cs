/// <summary>
/// Three rotation values, implicitly numbered 0, 1 and 2 in declaration order.
/// </summary>
public enum WindmillRotateDirection
{
	なし,
	左,
	右
}
