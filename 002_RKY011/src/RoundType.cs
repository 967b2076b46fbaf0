/// <summary>
/// No named members, so every value, default zero included, prints as digits.
/// </summary>
public enum RoundType
{
}
