/// <summary>
/// Start-chucker kind of a reserve ball. ToString() is the key into the あたり種類 lottery sheet.
/// </summary>
public enum HoryudamaTokuzuType
{
	特図1,
	特図2
}
