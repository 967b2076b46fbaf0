/// <summary>
/// Log level of DebugManager.Log.
/// </summary>
public enum DebugLogLevel
{
	ERROR,
	WARN,
	INFO,
	VERBOSE,
	/// <summary>
	/// The same level as WARN: callers pass WARN (Debug.LogWarning too), DebugManager.Log filters and prints WARNING.
	/// </summary>
	WARNING = WARN
}
