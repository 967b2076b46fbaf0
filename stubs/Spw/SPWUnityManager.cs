// Stand-in for the SPW platform plug-in's SPWUnityManager (jp.co.talvato.spw.plugin.SPWUnityManager), a sign-in and social service: a player signed in from a setting, missions and event results kept in the run's data folder, dialogs that draw nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using UnityEngine;

namespace Spw
{
	/// <summary>
	/// The service as the game calls it, with its settings and records as files in the run's data folder
	/// (EngineLoop.DataRoot):
	/// spw-profile.json: the signed-in player's profile, {"nick":"...","liv":13} (liv: the prefecture); with no such
	/// file nobody is signed in and every server call fails as unauthenticated.
	/// spw-missions.json: the cleared missions that putScore keeps, [{"id":"3","date":"20260101120000"}].
	/// spw-event.json: {"running":true} while an event runs; gameEvent adds each send to its "sent" list
	/// ({"dedama":120,"region":3,"date":"..."}).
	/// Every call is answered at once: getHttpStatus is the result of the last call and never WAIT.
	/// </summary>
	public sealed class SPWUnityManager
	{
		// The codes of the game's SPWConsts.Status that this service answers.
		private const int SUCCESS = 1;
		private const int AUTH_FAILED = -1;
		private const int NO_DATA = -2;

		private int status = SUCCESS;
		private bool profileDialogShown, progressShown;

		/// <summary>The menu bar's state; nothing is drawn and the game never reads it back.</summary>
		private bool menubarShown { get; set; }

		public SPWUnityManager(object activity) { }

		private static string Setting(string name)
		{
			return Path.Combine(Application.DataRoot, name);
		}

		private static string Now()
		{
			return DateTime.Now.ToString("yyyyMMddHHmmss");
		}

		/// <summary>A server call: it goes through for a signed-in player and fails as unauthenticated otherwise.</summary>
		private bool Request()
		{
			status = isLogin() ? SUCCESS : AUTH_FAILED;
			return status == SUCCESS;
		}

		public bool isLogin() { return File.Exists(Setting("spw-profile.json")); }

		public bool isConnect() { return true; }

		public int getHttpStatus() { return status; }

		/// <summary>Fetches the profile; the charges type stays the store's (GlobalWork).</summary>
		public void getUserProf(bool overwriteChargesType) { Request(); }

		public string getUserProfileJson()
		{
			return Request() ? File.ReadAllText(Setting("spw-profile.json")) : null;
		}

		public void showMenubar() { menubarShown = true; }

		public void hideMenubar() { menubarShown = false; }

		public void ShowUserProfileDialog() { profileDialogShown = true; }

		public int getDialogStatus() { return profileDialogShown ? 1 : 0; }

		private sealed class Mission
		{
			public string id { get; set; }
			public string date { get; set; }
		}

		private static List<Mission> Missions()
		{
			string path = Setting("spw-missions.json");
			return File.Exists(path) ? JsonSerializer.Deserialize<List<Mission>>(File.ReadAllText(path)) : new List<Mission>();
		}

		/// <summary>Keeps each cleared mission id that is not kept yet, with today's date.</summary>
		public void putScore(int[] ids)
		{
			if (!Request()) return;
			List<Mission> kept = Missions();
			foreach (int id in ids)
			{
				if (!kept.Exists(m => m.id == id.ToString())) kept.Add(new Mission { id = id.ToString(), date = Now() });
			}
			File.WriteAllText(Setting("spw-missions.json"), JsonSerializer.Serialize(kept));
		}

		public void listMiss() { Request(); }

		public string getListMissJson()
		{
			return Request() ? JsonSerializer.Serialize(Missions()) : null;
		}

		/// <summary>The plug-in's debug trace, written to the log.</summary>
		public void Trace(string str) { Debug.Log("SPW trace: " + str); }

		public void showProgressDialog(string title, string mes) { progressShown = true; }

		public void dismissProgressDialog() { progressShown = false; }

		public int getProgressStatus() { return progressShown ? 1 : 0; }

		/// <summary>While the progress dialog is shown, the game waits for the server.</summary>
		public bool wait_dismiss() { return progressShown; }

		private static JsonObject Event()
		{
			string path = Setting("spw-event.json");
			return File.Exists(path) ? JsonNode.Parse(File.ReadAllText(path)).AsObject() : new JsonObject();
		}

		public void checkGameEvent() { Request(); }

		public bool isGameEvent() { return Event()["running"]?.GetValue<bool>() == true; }

		/// <summary>Records a send of the event's result; with no event running there is nothing to send to.</summary>
		public void gameEvent(int dedama, int region)
		{
			if (!Request()) return;
			JsonObject ev = Event();
			if (ev["running"]?.GetValue<bool>() != true)
			{
				status = NO_DATA;
				return;
			}
			if (!(ev["sent"] is JsonArray sent)) ev["sent"] = sent = new JsonArray();
			sent.Add(new JsonObject { ["dedama"] = dedama, ["region"] = region, ["date"] = Now() });
			File.WriteAllText(Setting("spw-event.json"), ev.ToJsonString());
		}
	}
}
