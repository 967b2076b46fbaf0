/*
 * Delays and runs named commands against the current variation. QueueCommand rewrites each command
 * through FilterCommand's sheet rules, splits the result on spaces and enqueues the parts.
 * UpdateFrame drains the queue once per game frame, sets each command's start frame from the
 * current lottery result and starts ProcessCommand. ProcessCommand waits for HendouManager's frame
 * counter to reach that start frame, then runs the defined action. EventHook events mark each
 * stage: queued, pre-accept, accept, after all accepts, and processed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;

public class CommandManager : SingletonMonoBehaviour<CommandManager>
{
	#region　デバッグ用　コマンド名を数値化
	private static Action<Command> testAction;
	private static Dictionary<String, int> testDic;
	#endregion
	public struct Command
	{
		public String command;
		public int delayFrames;
		/// <summary>
		/// Gives the form name(delay), for example "E002(0)".
		/// </summary>
		public String ToString ()
		{
			return command + "(" + delayFrames + ")";
		}
	}
		
	private Queue<Command> queuedCommands = new Queue<Command> ();

		
	public void UpdateFrame ()
	{
		// Commands dropped here raise no events and never run.
		if (SingletonMonoBehaviour<UIManager>.instance.IsFastPlayMode)
		//高速モードの時はキューの中のコマンドを消去
			queuedCommands.Clear ();
			
		//コマンドが溜まっているときは
		if (queuedCommands.Count > 0)
		{
			string resendLogString = string.Empty;
            // ToList snapshots the queue, so onPreAcceptCommand sees every queued command before
            // any is dequeued.
            queuedCommands.ToList ().ForEach (cmd => { SingletonMonoBehaviour<EventHook>.instance.onPreAcceptCommand.Invoke (cmd);});
				
			//コマンド処理開始
			while (queuedCommands.Count > 0)
			{
				//コマンドをキューの先頭から受け取る
				Command command = queuedCommands.Dequeue ();
				// The delayFrames passed to QueueCommand is replaced here, so only DefineManager's
				// start frame sets the timing.
				command.delayFrames = DefineManager.GetDierctionStartTime (command.command, SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.HendouBaseTime);
				
				DebugManager.Log ("コマンド受付=[" + command.ToString () + "]", DebugLogLevel.VERBOSE);

				SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand.Invoke (command);
				
				// Unity runs a new coroutine up to its first yield inside StartCoroutine, so a
				// command whose start frame is already reached runs its action here, before the
				// next command is dequeued.
				StartCoroutine (ProcessCommand (command));
				resendLogString += (" " + command.ToString ());
			}
			SingletonMonoBehaviour<EventHook>.instance.onAfterAcceptAllCommands.Invoke ();
				
			DebugManager.Log ("このフレームの全受付コマンド=[" + resendLogString + "]", DebugLogLevel.INFO);
		}
	}

	private static string FilterCommand (string command)
	{//コマンドフィルター
        string filterResult = command;

        // SingletonMonoBehaviour<DefineManager>.instance.directionActivityDefine.sheets からデータを取得、入力されたcommandのstring判定を行う。
        // 条件は、
        // (1)「filtering」フラグが "TRUE" で、
        // (2)「isDoubleOnly」フラグが "FALSE" の場合、または
        // (3)「isDoubleOnly」フラグが "TRUE" かつダブルリーチの場合で、
        // (4)入力された文字(command)が「commands」列の文字列で始まる場合、
        // 「convertTo」の文字列をフィルタ結果として返す。
        System.Linq.Enumerable.Any (SingletonMonoBehaviour<DefineManager>.instance.directionActivityDefine.sheets, s =>
        {
            // Sheets and rows are searched in order and Any stops at the first match, so the first
            // matching rule's convertTo wins. With no match, the command comes back unchanged;
            // only the side effect on filterResult is used.
            return s.list.Where (r => r.filtering == true && (!r.isDoubleOnly || (r.isDoubleOnly && SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsDoubleReach)))
				.Any (r => r.commands.Where (c => !string.IsNullOrEmpty (c)).Any (c =>
            {
                if (command.StartsWith (c))
                {
                    if (r.writeLog == true)
                    {
                        var str = @"コマンドフィルタ対象検出。 cmd=" + command + @" sheetName=" + s.name + @" filterName=" + r.filterName + @" startWith=" + c + @" convertTo=" + r.convertTo;
                        DebugManager.Log (str, DebugLogLevel.INFO);
                        Util.Toast (str);
                    }
                    filterResult = r.convertTo;
                    return true;
                }
                return false;
            }));
        });
        return filterResult;
    }

    public static void QueueCommand (Command command)
    {
        // コマンドをフィルタして返す。
        string filterdCommand = FilterCommand (command.command);
        // An empty convertTo drops the command. One containing spaces becomes several commands;
        // for example, "A B" queues A and B with the same delayFrames.
        if (string.IsNullOrEmpty (filterdCommand))
            return;
        var cmds = filterdCommand.Split (' ');
        foreach (var cmd in cmds)
        {
            command.command = cmd;
            SingletonMonoBehaviour<CommandManager>.instance.queuedCommands.Enqueue (command);
            SingletonMonoBehaviour<EventHook>.instance.onQueuedCommand.Invoke (command);
            DebugManager.Log ("コマンド登録=[" + command.ToString () + "]", DebugLogLevel.VERBOSE);
        }
    }

    public static void QueueCommand (string command, int delayFrames = 0)
    {
        QueueCommand (new Command () { command = command, delayFrames = delayFrames });
    }

    private static IEnumerator ProcessCommand (Command command)
    {
        CommandDefine.Param param = null;
        foreach (var sheet in SingletonMonoBehaviour<DefineManager>.instance.commandDefine.sheets)
        {
            // SingleOrDefault throws if one sheet holds the same command twice; the first sheet
            // with a match wins.
            param = sheet.list.SingleOrDefault (p => p.command == command.command);
            if (param != null)
                break;
        }
        // An undefined command gets a definition carrying only its name, so it still waits, logs
        // and raises onProcessCommand.
        if (param == null)
        {
            DebugManager.Log ("コマンド定義に該当無し。command:" + command.command, DebugLogLevel.VERBOSE);
            param = new CommandDefine.Param ();
            param.command = command.command;
        }
			

        // Polls once per frame and runs on the first frame the counter is at or past delayFrames;
        // for example, a start frame of 30 runs when the counter reaches 30.
        while (SingletonMonoBehaviour<HendouManager>.instance.tougaiHendouCurrentFrame < command.delayFrames)
        {
            yield return SingletonMonoBehaviour<CommandManager> .instance.StartCoroutine (Util.WaitForFrames (1));
        }
        
	
        switch (param.action)
        {
            case "変動":
								DirectorManager.StartHendou (param);
								break;
            case "変動延長":
								// Extends the variation only when this command has a defined
								// duration; otherwise lastHendouExtendTime stays unchanged.
								var hendouDurationParam = DefineManager.GetHendouDuration (command.command);
								if (hendouDurationParam == null)
								{
										DebugManager.Log ("変動延長時間の定義無し。command=" + command.command, DebugLogLevel.ERROR);
								} else
								{
										SingletonMonoBehaviour<HendouManager>.instance.lastHendouExtendTime = hendouDurationParam.duration;
								}				
				break;
            default:
				break;
        }

        DebugManager.Log ("コマンド処理=[" + command.ToString () + "]", DebugLogLevel.VERBOSE);
				
        SingletonMonoBehaviour<EventHook>.instance.onProcessCommand.Invoke (command);
    }		
}
