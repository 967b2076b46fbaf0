// The start program: does the host's part of the Main scene (its objects, the launch handle, the frames) and prints the player's counters.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>What a player reads off the machine, taken from the game's own objects.</summary>
public sealed class Counters
{
	public int ballStock, launched, prize, spins, hits, reserve;
	public LotteryStatus lotteryStatus;
	public RoundState roundState;

	public static Counters Read()
	{
		PlayerManager p = PlayerManager.instance;
		return new Counters {
			ballStock = p.ballStock, launched = p.launchBallCount, prize = p.prizeBallCount, spins = p.hendouCount, hits = p.atariCount,
			reserve = HoryudamaManager.instance.horyudamaDataList.Count, lotteryStatus = LotteryManager.instance.lotteryStatus,
			roundState = RoundManager.instance.roundState
		};
	}

	public override string ToString()
	{
		return "持ち玉(balls held)=" + ballStock + " 発射(launched)=" + launched + " 出玉(prize)=" + prize + " 回転数(spins)=" + spins
			+ " 大当り(hits)=" + hits + " 保留(reserve)=" + reserve + " 抽選状態(lottery status)=" + lotteryStatus + " ラウンド(round)=" + roundState;
	}
}

/// <summary>Makes what the Main scene holds, as the scene would, then runs it frame by frame.</summary>
public static class StartGame
{
	/// <summary>Launch power the player turns the handle to (the highest the slider allows).</summary>
	public const int LaunchPower = 4;

	private static Slider launchHandle;

	/// <summary>The scene's objects with their serialized fields set to the assets in 002_RKY011/Resources.</summary>
	public static void Build()
	{
		// A scene starts with the simulator not yet up (Main.OnDestroy clears this when a scene goes).
		UiStatus.isSimulatorInitialized = false;
		// The UI scene's hand-over, as ScreenManager.Start does: the platform's store state says whether this is the trial.
		UiStatus.isTrial = New<SPW>("SPW").isTrial;
		New<Main>("_Scripts").forceUseSubLotteryModule = true;
		ConfigureManager config = New<ConfigureManager>("ConfigureManager");
		config.environmentConfigure = Resources.Load<EnvironmentConfigure>("Configure/EnvironmentConfigure");
		config.chassisConfigure = Resources.Load<ChassisConfigure>("Configure/ChassisConfigure");
		config.playConfigure = Resources.Load<PlayConfigure>("Configure/PlayConfigure");
		New<EventHook>("EventHook");

		UIManager ui = New<UIManager>("UIManager");
		launchHandle = Child<Slider>(ui, "LaunchPower");
		launchHandle.maxValue = LaunchPower;
		SetField(ui, "ballLaunchPower", launchHandle);
		ui.debugText = Child<Text>(ui, "DebugText");
		ui.zoomWindow = Child<RectTransform>(ui, "ZoomWindow").gameObject;
		ui.zoomCamera = Child<Camera>(ui, "ZoomCamera");
		ui.fastModeCanvas = Child<Canvas>(ui, "FastModeCanvas").gameObject;

		New<PlayerManager>("PlayerManager");
		New<MovieManager>("MovieManager");
		New<HoryudamaManager>("HoryudamaManager");
		New<DirectorManager>("DirectorManager");
		New<RoundManager>("RoundManager");
		New<SoundManager>("SoundManager");
		New<DisplayLayerManager>("DisplayLayerManager").lcdLayerParent = Child<RectTransform>(New<Canvas>("LCD"), "Layers");

		ChassisManager chassis = New<ChassisManager>("ChassisManager");
		chassis.ballDrawLayer = Child<RectTransform>(chassis, "BallDrawLayer").gameObject;
		chassis.tulipPicture = Child<tk2dSprite>(chassis, "Tulip");
		chassis.attackerPicture = Child<tk2dSprite>(chassis, "Attacker");
		chassis.topLamp = Child<tk2dSprite>(chassis, "TopLamp").gameObject;

		New<LotteryManager>("LotteryManager");
		New<SubLotteryManager>("SubLotteryManager");
		New<LampManager>("LampManager");
		LED_Lamp_Manager ledParts = New<LED_Lamp_Manager>("LED parts");
		// W233-W255 are the lamps that YakumonoL/RController find by name.
		foreach (string lamp in new[] { "W217", "W217_add", "B001", "B001A_add", "B001B_add",
			"W233", "W233_add", "W236", "W236_add", "W239", "W249", "W249_add", "W252", "W252_add", "W255" }) Child<tk2dSprite>(ledParts, lamp);

		ReelController reels = New<ReelController>("ReelController");
		reels.ReelPrefab = Resources.Load<ReelBase>("Prefabs/Reel");
		reels.ZugaraPrefab = Resources.Load<ZugaraBase>("Prefabs/Zugara");

		DebugManager debug = New<DebugManager>("DebugManager");
		debug.debugPanelRoot = Child<RectTransform>(debug, "DebugPanel").gameObject;
		debug.debugOnlyUI = new[] { Child<RectTransform>(debug, "DebugOnly").gameObject };
		debug.demoUI = new[] { Child<RectTransform>(debug, "Demo").gameObject };
		debug.DebugCommandTourakuTriggerGroup = Child<ToggleGroup>(debug, "TourakuToggles");
		debug.DebugCommandTourakuGroupTriggerGroup = Child<ToggleGroup>(debug, "TourakuGroupToggles");

		New<CommandManager>("CommandManager");
		New<HendouManager>("HendouManager");
		DefineManager defines = New<DefineManager>("DefineManager");
		MethodInfo load = typeof(Resources).GetMethods().Single(m => m.Name == "Load" && m.IsGenericMethod);
		foreach (FieldInfo f in typeof(DefineManager).GetFields().Where(f => typeof(ScriptableObject).IsAssignableFrom(f.FieldType)))
			f.SetValue(defines, load.MakeGenericMethod(f.FieldType).Invoke(null, new object[] { "Define/" + f.FieldType.Name }));
	}

	/// <summary>
	/// Runs frames. Once the game is up the player turns the launch handle, lends balls whenever none are
	/// left, and, when no spin or round runs, types the commands into the debug panel. Where the trial ends
	/// (RoundManager.isEndOfTrial), Main hands over to the UI scene's trial-end screen, which is not here: the run ends.
	/// </summary>
	public static Counters Run(int frames, string[] commands)
	{
		bool typed = commands.Length == 0;
		for (int i = 0; i < frames; i++)
		{
			EngineLoop.RunFrame();
			if (!UiStatus.isSimulatorInitialized) continue;
			if (RoundManager.instance.isEndOfTrial) break;
			launchHandle.value = LaunchPower;
			if (PlayerManager.instance.ballStock == 0) PlayerManager.instance.BuyBall();
			if (!typed && !HendouManager.instance.IsHendouchu && RoundManager.instance.roundState == RoundState.なし
				&& HendouManager.instance.currentHendoReadyState == HendouManager.HendoReadyState.変動準備状態_準備OK)
			{
				DebugManager.instance.ExecuteDebugCommand(string.Join(" ", commands));
				typed = true;
			}
		}
		return Counters.Read();
	}

	private static T New<T>(string name) where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}

	private static T Child<T>(Component parent, string name) where T : Component
	{
		T child = New<T>(name);
		child.transform.SetParent(parent.transform, false);
		return child;
	}

	/// <summary>A [SerializeField] private field, set as the scene does.</summary>
	private static void SetField(object target, string name, object value)
	{
		target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
	}
}

public static class Program
{
	/// <summary>start [frames=3600] [debug commands...] | start pack-sublottery</summary>
	public static int Main(string[] args)
	{
		if (args.Length > 0 && args[0] == "pack-sublottery")
		{
			SubLotteryData.Write(EngineLoop.ResourcesRoot);
			Console.WriteLine("wrote SubLotteryMapSerialize_*.bytes into " + EngineLoop.ResourcesRoot);
			return 0;
		}
		int frames = args.Length > 0 ? int.Parse(args[0]) : 3600;
		EngineLoop.DataRoot = Path.Combine(Path.GetTempPath(), "RKY011-run");
		StartGame.Build();
		Console.WriteLine(UiStatus.isTrial ? "== playing the trial (the SPW store state is unpaid): it ends after its first jackpot" : "== playing the full version");
		Counters counters = StartGame.Run(frames, args.Skip(1).ToArray());
		if (RoundManager.instance.isEndOfTrial) Console.WriteLine("== the trial ended after " + Time.frameCount + " frames: " + counters);
		else Console.WriteLine("== after " + frames + " frames: " + counters);
		return 0;
	}
}
