/*
 * A singleton MonoBehaviour exposes one public Action field per game, input, command and movie
 * event, for other code to invoke and subscribe to. Initialize adds to each field a lambda that
 * passes the event name, plus some of the arguments, to DefaultHookLog, which writes one VERBOSE
 * line through DebugManager. The fields are plain delegates rather than C# events, so any code can
 * invoke them or reassign them with =, and reassigning drops the logging lambda along with earlier
 * subscribers. Calling Initialize more than once stacks duplicate lambdas, so each event is then
 * logged once per call.
 */
using UnityEngine;
using System;

public class EventHook : SingletonMonoBehaviour<EventHook> {
	/// <summary>
	/// Parameterless events. Once Initialize has run, each field holds at least its logging lambda
	/// and is non-null. Before that, invoking one that has no subscribers throws
	/// NullReferenceException.
	/// </summary>
	public Action onDebugInitialize;
	public Action onZoom;
	public Action onPauseStart;
	public Action onPauseEnd;
	public Action onUpdateAtariCount;
	public Action onClearRollCount;
	public Action onLaunchBall;
	public Action onStartTouch;
	public Action onEndTouch;
	public Action onPushActionButton;
	public Action onReleaseActionButton;
	public Action onHoldActionButton;
	public Action onBreakHoldActionButton;
	public Action onActivateCommonPushButton;
	public Action onDeactivateCommonPushButton;
	/// <summary>
	/// The four command hooks take a CommandManager.Command. Their logging lambdas read its command
	/// member, so invoking one with null throws inside the logger.
	/// </summary>
	public Action<CommandManager.Command> onQueuedCommand;
	public Action<CommandManager.Command> onPreAcceptCommand;
	public Action<CommandManager.Command> onAcceptCommand;
	public Action<CommandManager.Command> onProcessCommand;
	public Action onAfterAcceptAllCommands;
	public Action onEnterThroughChacker;
	public Action onEnterMill;
	public Action onEnterTulip;
	public Action onEnterStartChacker;
	public Action onEnterAttacker;
	public Action onEnterExit;
	/// <summary>
	/// The int is printed in parentheses, so a value of 3 logs EventHook:onPrizeBall(3).
	/// </summary>
	public Action<int> onPrizeBall;
	/// <summary>
	/// The string is logged as the argument; a null string logs only the name, with no parentheses.
	/// </summary>
	public Action<string> onStartHendou;
	public Action onTujouSlowSpeed;
	public Action onNormaReach;
	public Action onSuperReach;
	public Action onSuperReachMiddleSpeed;
	public Action onSuperReachSlowSpeed;
	public Action onAranamiFlagDisplayed;
	public Action onAranamiMiddleSpeed;
	public Action onAranamiSlowSpeed;
	public Action onStopReel;
	public Action onNidankaiStart;
	public Action onKakuteiHendou;
	public Action onEndHendou;
	/// <summary>
	/// The int passed to these two is named duration in the logging lambdas and logged as text.
	/// </summary>
	public Action<int> on4th1Lottery;
	public Action<int> on4th2Lottery;
	public Action onRoundJapanChance;
	public Action onRoundOPStart;
	public Action onRoundOPEnd;
	public Action onRoundEDStart;
	public Action onRoundEDEnd;
	public Action onRoundStart;
	public Action onRoundEnd;
	public Action onIncreaseHoryudama;
	public Action onConsumeHoryudama;
	public Action onChangeHoryudama;
	/// <summary>
	/// Subscribers receive the LotteryResult, but the logging lambda ignores it and logs only the
	/// name.
	/// </summary>
	public Action<LotteryResult> onStopTopReel;
	public Action onAfterStopTopReel;
	public Action onAppareTaiki;
	public Action onAppareStart;
	public Action onAppareEnd;
	public Action onVersawriterStop;
	public Action onJitanStockEnd;
	public Action onSenpukuStockEnd;
	public Action onUpdateSnapshot;
	public Action onDrawBGOn;
	public Action onDrawBGOff;
	/// <summary>
	/// Movie hooks pass the MovieController and a string; the logger records only which hook fired,
	/// not either argument.
	/// </summary>
	public Action<MovieController, string> onMoviePrepare;
	public Action<MovieController, string> onMovieStop;
	public Action<MovieController, string> onMoviePlay;

	/// <summary>
	/// Builds EventHook:name, or EventHook:name(args) when args is non-null, and logs it at VERBOSE
	/// level with no context object; for example, onQueuedCommand with x gives
	/// EventHook:onQueuedCommand(x).
	/// </summary>
	static void DefaultHookLog(string s, string args = null) {
		DebugManager.Log("EventHook:" + s + (args == null ? string.Empty : "(" + args + ")"), DebugLogLevel.VERBOSE, null);
	}

	/// <summary>
	/// Uses += on the inherited instance member rather than this, so the lambdas attach to the
	/// object that member refers to and earlier subscribers stay in place.
	/// </summary>
	public void Initialize() {
		instance.onDebugInitialize += () => { DefaultHookLog("onDebugInitialize"); };
		instance.onZoom += () => { DefaultHookLog("onZoom"); };
		instance.onPauseStart += () => { DefaultHookLog("onPauseStart"); };
		instance.onPauseEnd += () => { DefaultHookLog("onPauseEnd"); };
		instance.onUpdateAtariCount += () => { DefaultHookLog("onUpdateAtariCount"); };
		instance.onClearRollCount += () => { DefaultHookLog("onClearRollCount"); };
		instance.onLaunchBall += () => { DefaultHookLog("onLaunchBall"); };
		instance.onStartTouch += () => { DefaultHookLog("onStartTouch"); };
		instance.onEndTouch += () => { DefaultHookLog("onEndTouch"); };
		instance.onPushActionButton += () => { DefaultHookLog("onPushActionButton"); };
		instance.onReleaseActionButton += () => { DefaultHookLog("onReleaseActionButton"); };
		instance.onHoldActionButton += () => { DefaultHookLog("onHoldActionButton"); };
		instance.onBreakHoldActionButton += () => { DefaultHookLog("onBreakHoldActionButton"); };
		instance.onActivateCommonPushButton += () => { DefaultHookLog("onActivateCommonPushButton"); };
		instance.onDeactivateCommonPushButton += () => { DefaultHookLog("onDeactivateCommonPushButton"); };
		instance.onQueuedCommand += (CommandManager.Command command) => { DefaultHookLog("onQueuedCommand", command.command); };
		instance.onPreAcceptCommand += (CommandManager.Command command) => { DefaultHookLog("onPreAcceptCommand", command.command); };
		instance.onAcceptCommand += (CommandManager.Command command) => { DefaultHookLog("onAcceptCommand", command.command); };
		instance.onProcessCommand += (CommandManager.Command command) => { DefaultHookLog("onProcessCommand", command.command); };
		instance.onAfterAcceptAllCommands += () => { DefaultHookLog("onAfterAcceptAllCommands"); };
		instance.onEnterThroughChacker += () => { DefaultHookLog("onEnterThroughChacker"); };
		instance.onEnterMill += () => { DefaultHookLog("onEnterMill"); };
		instance.onEnterTulip += () => { DefaultHookLog("onEnterTulip"); };
		instance.onEnterStartChacker += () => { DefaultHookLog("onEnterStartChacker"); };
		instance.onEnterAttacker += () => { DefaultHookLog("onEnterAttacker"); };
		instance.onEnterExit += () => { DefaultHookLog("onEnterExit"); };
		instance.onPrizeBall += (int n) => { DefaultHookLog("onPrizeBall", n.ToString()); };
		instance.onStartHendou += (string command) => { DefaultHookLog("onStartHendou", command); };
		instance.onTujouSlowSpeed += () => { DefaultHookLog("onTujouSlowSpeed"); };
		instance.onNormaReach += () => { DefaultHookLog("onNormaReach"); };
		instance.onSuperReach += () => { DefaultHookLog("onSuperReach"); };
		// The label logged here is onSuperReachMiddle rather than the field name, and the next
		// line likewise logs onSuperReachSlow; log searches must use these strings.
		instance.onSuperReachMiddleSpeed += () => { DefaultHookLog("onSuperReachMiddle"); };
		instance.onSuperReachSlowSpeed += () => { DefaultHookLog("onSuperReachSlow"); };
		instance.onAranamiFlagDisplayed += () => { DefaultHookLog("onAranamiFlagDisplayed"); };
		instance.onAranamiMiddleSpeed += () => { DefaultHookLog("onAranamiMiddleSpeed"); };

		instance.onAranamiSlowSpeed += () => { DefaultHookLog("onAranamiSlowSpeed"); };
		instance.onStopReel += () => { DefaultHookLog("onStopReel"); };
		instance.onNidankaiStart += () => { DefaultHookLog("onNidankaiStart"); };
		instance.onEndHendou += () => { DefaultHookLog("onEndHendou"); };
		instance.onKakuteiHendou += () => { DefaultHookLog("onKakuetiHendou"); };
		instance.on4th1Lottery += (int duration) => { DefaultHookLog("on4th1Lottery", duration.ToString()); };
		instance.on4th2Lottery += (int duration) => { DefaultHookLog("on4th2Lottery", duration.ToString()); };
		instance.onRoundJapanChance += () => { DefaultHookLog("onRoundJapanChance"); };
		instance.onRoundOPStart += () => { DefaultHookLog("onRoundOPStart"); };
		instance.onRoundOPEnd += () => { DefaultHookLog("onRoundOPEnd"); };
		instance.onRoundEDStart += () => { DefaultHookLog("onRoundEDStart"); };
		instance.onRoundEDEnd += () => { DefaultHookLog("onRoundEDEnd"); };
		instance.onRoundStart += () => { DefaultHookLog("onRoundStart"); };
		instance.onRoundEnd += () => { DefaultHookLog("onRoundEnd"); };
		instance.onIncreaseHoryudama += () => { DefaultHookLog("onIncreaseHoryudama"); };
		instance.onConsumeHoryudama += () => { DefaultHookLog("onConsumeHoryudama"); };
		instance.onChangeHoryudama += () => { DefaultHookLog("onChangeHoryudama"); };
		instance.onStopTopReel += (LotteryResult l) => { DefaultHookLog("onStopTopReel"); };
		instance.onAfterStopTopReel += () => { DefaultHookLog("onAfterStopTopReel"); };
		instance.onAppareTaiki += () => { DefaultHookLog("onAppareTaiki"); };
		instance.onAppareStart += () => { DefaultHookLog("onAppareStart"); };
		instance.onAppareEnd += () => { DefaultHookLog("onAppareEnd"); };
		instance.onVersawriterStop += () => { DefaultHookLog("onVersawriterStop"); };
		instance.onJitanStockEnd += () => { DefaultHookLog("onJitanStockEnd"); };
		instance.onSenpukuStockEnd += () => { DefaultHookLog("onSenpukuStockEnd"); };
		instance.onUpdateSnapshot += () => { DefaultHookLog("onUpdateSnapshot"); };
		instance.onDrawBGOn += () => { DefaultHookLog("onDrawBGOn"); };
		instance.onDrawBGOff += () => { DefaultHookLog("onDrawBGOff"); };
		instance.onMoviePlay += (MovieController mc, string s) => { DefaultHookLog("onMoviePlay"); };
		instance.onMoviePrepare += (MovieController mc, string s) => { DefaultHookLog("onMoviePrepare"); };
		instance.onMovieStop += (MovieController mc, string s) => { DefaultHookLog("onMovieStop"); };
	}
}
