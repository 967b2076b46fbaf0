/*
 * Code in the global namespace finds this Debug class before UnityEngine.Debug, so Log, LogWarning
 * and LogError go to DebugManager at INFO, WARN and ERROR, while Break still calls Unity.
 */
using UnityEngine;

public static class Debug {
	public static void Break() {
		UnityEngine.Debug.Break();
	}
	public static void Log(object message, UnityEngine.Object context = null) {
			// A null message throws here, because ToString runs before DebugManager is reached.
			DebugManager.Log(message.ToString(), DebugLogLevel.INFO, context);
	}

	public static void LogWarning(object message, UnityEngine.Object context = null) {
			DebugManager.Log(message.ToString(), DebugLogLevel.WARN, context);
	}

	public static void LogError(object message, UnityEngine.Object context = null) {
			DebugManager.Log(message.ToString(), DebugLogLevel.ERROR, context);
	}
}
