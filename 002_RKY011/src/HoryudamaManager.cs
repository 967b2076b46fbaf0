/*
 * Keeps a FIFO of held entries (horyudamaDataList), each paired with a lottery result drawn at the
 * moment it is added. Add requests arrive through AddHoryudama into horyuAddQueue. UpdateFrame
 * turns at most one request per call into an entry, with a 16-call cooldown between adds, and only
 * while canAddhoryudama is true. ProcessAddHoryudama allows at most 8 entries and at most 4 per
 * HoryudamaTokuzuType, raises EventHook callbacks and can queue command strings. ConsumeHoryudama
 * removes the oldest entry, and Initialize starts a coroutine that cycles masterFrame.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

public class HoryudamaManager : SingletonMonoBehaviour<HoryudamaManager>
{
	/// <summary>
	/// The entry order is the order in which ConsumeHoryudama hands entries out, and its Count
	/// drives the numbering in the command strings built below.
	/// </summary>
	public Queue<HoryudamaData> horyudamaDataList = new Queue<HoryudamaData>();

	/// <summary>
	/// Pending requests are buffered here so that adds are spaced by the cooldown instead of all
	/// landing in one call.
	/// </summary>
	public Queue<HoryudamaTokuzuType> horyuAddQueue = new Queue<HoryudamaTokuzuType>();

	/// <summary>
	/// After an add, the next add can happen no earlier than 16 UpdateFrame calls later: the
	/// counter goes 16, 15, down to 0, and the call that reaches 0 may add again.
	/// </summary>
	private const int HORYU_ADD_COOLDOWN_FRAMES = 16;

	[NonSerialized]
	public int masterFrame;

	[NonSerialized]
	public bool canAddhoryudama = true;

	private int horyuAddCooldown = 0;

	/// <summary>
	/// Picks between the two command layouts in GetHoryudamaTypeCommand and gates the count command
	/// in ProcessAddHoryudama.
	/// </summary>
	private static bool HasTougai {
		get {
			return SingletonMonoBehaviour<LayerContents0168.LayerContents0168>.instance.tougaiZugara.isActiveAndEnabled;
		}
	}

	/// <summary>
	/// Each call starts another counting coroutine, so calling it twice makes masterFrame advance
	/// twice per 4 frames.
	/// </summary>
	public void Initialize ()
	{
		StartCoroutine(ProgressMasterFrame());
	}

	/// <summary>
	/// This is not a Unity message, so the cooldown counts calls of this method, not rendered
	/// frames.
	/// </summary>
	public void UpdateFrame ()
	{
		if (horyuAddCooldown > 0) {
			horyuAddCooldown--;
		}

		// A dequeued request is consumed and restarts the cooldown even if ProcessAddHoryudama
		// then rejects it because the caps are reached.
		if (horyuAddQueue.Count > 0 && horyuAddCooldown == 0 && canAddhoryudama) {
			ProcessAddHoryudama(horyuAddQueue.Dequeue());
			horyuAddCooldown = HORYU_ADD_COOLDOWN_FRAMES;
		}
	}

	private IEnumerator ProgressMasterFrame ()
	{
		while (Application.isPlaying) {
			// The counter is incremented before the wait, so the first value seen is 1.
			if (++masterFrame >= 25) {
				masterFrame = 0;
			}

			yield return StartCoroutine(Util.WaitForFrames(4));
		}
	}

	public static bool HasHoryudama ()
	{
		return SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count > 0;
	}

	/// <summary>
	/// Rebuilds the sub-lottery look-ahead by replaying every held entry in queue order after
	/// SubLotteryManager.Reset.
	/// </summary>
	public void ResetSakiyomi ()
	{
		SubLotteryManager.Reset();

		int[] tokuzu = new int[2];

		// All is used only to visit each element in order; the lambda always returns true, so
		// iteration never stops early.
		horyudamaDataList.All(h =>
		{
			tokuzu[h.horyudamaType == HoryudamaTokuzuType.特図1 ? 0 : 1]++;

			// For entries of type 特図1, 特図2 and 特図1, the running counts give "D521", "D522" and
			// then "D532". Each digit stays single because each type holds at most 4 entries.
			var ss = "D5" + (tokuzu[0] + 1) + "" + (tokuzu[1] + 1);
			SubLotteryManager.ResetSakiyomi(h.lotteryResult, ss);

			return true;
		});
	}

	public void ProcessAddHoryudama (HoryudamaTokuzuType value)
	{
		if (SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count < 8) {
			HoryudamaData horyudamaData = new HoryudamaData();
			horyudamaData.horyudamaType = value;
			// If the per-type cap is reached, the request is dropped without any event or command.
			if (SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count((HoryudamaData s) => s.horyudamaType == horyudamaData.horyudamaType) < 4) {

				// The draw runs before the entry is enqueued, so GetLotteryData sees the held
				// count without the new entry.
				horyudamaData.lotteryResult = LotteryManager.GetLotteryData(value);
				SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Enqueue(horyudamaData);

				SingletonMonoBehaviour<EventHook>.instance.onIncreaseHoryudama();
				SingletonMonoBehaviour<EventHook>.instance.onChangeHoryudama();

				if (DebugManager.isUseSubDummyLotteryModule) {
					if (HasTougai || SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count > 1) {
						CommandManager.QueueCommand(GetHoryudamaCountCommand());
					}

					CommandManager.QueueCommand(GetHoryudamaTypeCommand(horyudamaData));
				}

				// This runs after every successful add, but it only acts when the queue has just
				// become full.
				AppareGyogun();
			}
		}
	}

	/// <summary>
	/// Nothing is checked here; the caps are applied later, when UpdateFrame processes the request.
	/// </summary>
	public static void AddHoryudama (HoryudamaTokuzuType value)
	{
		SingletonMonoBehaviour<HoryudamaManager>.instance.horyuAddQueue.Enqueue(value);
	}

	private static void AppareGyogun ()
	{
		// For a queue call at 8 entries, E621 is queued only when at least one held result is
		// 特定大当り16R, the current spin is not a hit, no appare state is already set, and play status
		// is 遊戯状態_通常.
		if (SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count == 8) {
			int count = SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count(h => h.lotteryResult.tourakuGroup == LotteryResultTourakuGroup.特定大当り16R);
			DebugManager.Log("あっぱれ魚群抽選判定: 特定16R数=" + count + " 当該あたり？=" + SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari + " 既にあっぱれ魚群中？=" + SingletonMonoBehaviour<DirectorManager>.instance.isAppareFlag, DebugLogLevel.VERBOSE);
			if (count >= 1 && !SingletonMonoBehaviour<LotteryManager>.instance.currentLotteryResult.IsAtari && !SingletonMonoBehaviour<DirectorManager>.instance.isAppareFlag && SingletonMonoBehaviour<HendouManager>.instance.currentPlayStatus == HendouManager.PlayStatus.遊戯状態_通常) {
					CommandManager.QueueCommand("E621");
			}
		}
	}

	public static string GetHoryudamaCountCommand (int mod = 0)
	{
		// For 2 entries of 特図1 and 1 of 特図2, mod 0 gives "D032" and mod 1 gives "D042". Any mod
		// other than 1 or 2 adds nothing.
		return "D0" + (SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count(s => s.horyudamaType == HoryudamaTokuzuType.特図1) + 1 + (mod == 1 ? 1 : 0)) + "" + (SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count(s => s.horyudamaType == HoryudamaTokuzuType.特図2) + 1 + (mod == 2 ? 1 : 0));
	}

	public static string GetHoryudamaTypeCommand (HoryudamaData data, int horyuNo = -1)
	{
		if (horyuNo == -1) {
			// The default is the current Count, which right after an enqueue is the 1-based
			// position of the newest entry.
			horyuNo = SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Count();
		}

		if (data.lotteryResult.IsTujouHendou && !data.lotteryResult.IsAtari && !data.lotteryResult.isAppareGyogun) {
			// サブ通常変動
			if (HasTougai) {
				// 東側
				return "D" + Convert.ToString(horyuNo * 4 + 16, 16).ToUpper().PadLeft(2, '0') + "1";
			} else {
				// 西側
				return "D441";
			}
		} else {
			// サブ当たり変動
			string prefix = string.Empty;

			// モード移行の取得コマンドと重なっても嫌なので東西で場所を分ける
			if (HasTougai) {
				// For horyuNo 2 this gives 2*4+17=25, which is hex "19", so the prefix is "D19".
				// The offset of 17 keeps these codes one above the plain-spin codes at +16.
				prefix = "D" + Convert.ToString(horyuNo * 4 + 17, 16).ToUpper().PadLeft(2, '0');
			} else {
				prefix = "D45";
			}

			// The suffix checks run in order, so isAppareGyogun outranks the 16R group, and the
			// 16R group outranks IsSuperReach.
			if (data.lotteryResult.isAppareGyogun) {
				return prefix + "6";
			} else if (data.lotteryResult.tourakuGroup == LotteryResultTourakuGroup.特定大当り16R) {
				return prefix + "7";
			} else if (data.lotteryResult.IsSuperReach) {
				return prefix + "4";
			} else if (data.lotteryResult.tourakuGroup == LotteryResultTourakuGroup.特定大当り16R || data.lotteryResult.tourakuGroup == LotteryResultTourakuGroup.特定大当り2R) {
				return prefix + "3";
			} else {
				return prefix + "2";
			}
		}
	}

	public static HoryudamaData ConsumeHoryudama ()
	{
		// Queue.Dequeue throws when the queue is empty, so callers should check HasHoryudama
		// first.
		HoryudamaData result = SingletonMonoBehaviour<HoryudamaManager>.instance.horyudamaDataList.Dequeue();

		SingletonMonoBehaviour<EventHook>.instance.onConsumeHoryudama();
		SingletonMonoBehaviour<EventHook>.instance.onChangeHoryudama();

		if (DebugManager.isUseSubDummyLotteryModule) {
			CommandManager.QueueCommand(GetHoryudamaCountCommand());
		}

		return result;
	}
}
