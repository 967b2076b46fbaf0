/// <summary>
/// Log level of DebugManager.Log.
/// </summary>
public enum DebugLogLevel
{
	ERROR,
	WARN,
	INFO,
	VERBOSE
}
