/// <summary>
/// Marker of a graph point; balance entries of type 0, 1, 2 map to None, Normal, Kakuhen.
/// </summary>
public enum GraphMarkerType
{
	None,
	Normal,
	Kakuhen,
	End
}
