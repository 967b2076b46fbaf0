/// <summary>
/// Two values implicitly numbered 0 and 1; the default is the first.
/// </summary>
public enum WindmillType
{
	左,
	右
}
