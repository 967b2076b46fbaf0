/*
 * Appends tokens to a delimiter-joined command string by fixed rules. Filtering adds A415 plus
 * either A401 or A403 (even odds) when A06 or E211 appears without A40. It adds A081 when E24
 * appears without A08 or A09. Each rule checks for its own output, so a second pass adds nothing.
 */
using UnityEngine;

public class CommandFilter
{
	public static string Filtering (string command, char delimiter = '_')
	{
		// Only A06 is matched with the delimiter in front; E211 matches anywhere. For example,
		// "X_A061" becomes "X_A061_A415_A401" or "X_A061_A415_A403".
		if (command.IndexOf (delimiter + "A06") != -1 && command.IndexOf (delimiter + "A40") == -1 || command.IndexOf ("E211") != -1 && command.IndexOf (delimiter + "A40") == -1) {
			command = command + delimiter + "A415";

			if (Random.Range (1, 3) == 1) {
				command = command + delimiter + "A401";
			} else {
				command = command + delimiter + "A403";
			}
		}
        
		if (command.IndexOf (delimiter + "E24") != -1 && command.IndexOf (delimiter + "A08") == -1 && command.IndexOf (delimiter + "A09") == -1) {
			command = command + delimiter + "A081";
		}

		return command;
	}
    
	/// <summary>
	/// Applies the same two rules, preceded by a one-in-three rewrite when touraku is はずれ.
	/// </summary>
	public static string FilteringTrial (string command, char delimiter = '_', LotteryResultTouraku touraku = LotteryResultTouraku.はずれ)
	{
		DebugManager.Log ($"FilteringTrial Start ={command}", DebugLogLevel.INFO);

		if (touraku == LotteryResultTouraku.はずれ) {
			DebugManager.Log ("FilteringTrial touraku_atari", DebugLogLevel.INFO);

			if (Random.Range (0, 3) == 0) {
				DebugManager.Log ("FilteringTrial Hit", DebugLogLevel.INFO);
				// The two replaces chain, so both A081 and A086 end up as A097. An A081 added by
				// the rule below is not rewritten.
				command = command.Replace ("A081", "A086");
				command = command.Replace ("A086", "A097");
			}

			DebugManager.Log ($"FilteringTrial End ={command}", DebugLogLevel.INFO);
		}

		if (command.IndexOf (delimiter + "A06") != -1 && command.IndexOf (delimiter + "A40") == -1 || command.IndexOf ("E211") != -1 && command.IndexOf (delimiter + "A40") == -1) {
			command = command + delimiter + "A415";

			if (Random.Range (1, 3) == 1) {
				command = command + delimiter + "A401";
			} else {
				command = command + delimiter + "A403";
			}
		}

		if (command.IndexOf (delimiter + "E24") != -1 && command.IndexOf (delimiter + "A08") == -1 && command.IndexOf (delimiter + "A09") == -1) {
			command = command + delimiter + "A081";
		}

		return command;
	}
}
