/// <summary>
/// Combinable bit flags in bits 24 to 26, leaving the lower 24 bits clear.
/// </summary>
[System.Flags]
public enum tk2dTileFlags
{
    None = 0,
	
	FlipX = 0x01000000,
	FlipY = 0x02000000,
	Rot90 = 0x04000000,
}
