/// <summary>
/// Only nests LayerID, an enum that declares no named values.
/// </summary>
public class LayerManager
{
	public enum LayerID
	{
	}
}
