// Stand-in for the ranking web server that RankingAPI posts to (putscore/, getscore/, getscorecamp/): a small HTTP server on this machine that checks the forms and keeps the scores in the run's data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;
using UnityEngine;

namespace RankingServer
{
	/// <summary>
	/// Its setting is ranking-server.json in the run's data folder (EngineLoop.DataRoot),
	/// {"host":"the game's ranking host","port":18080}: it listens on 127.0.0.1 at that port, and the WWW stand-in
	/// sends the game's requests for that host there (Route). Every answer carries its result in the header
	/// X-TALVATO-R-API: 0 done, -1 the check key does not match, -4 a malformed form. The scores are kept in
	/// ranking-scores.json beside the setting.
	/// </summary>
	public sealed class Server : IDisposable
	{
		private const string ResultHeader = "X-TALVATO-R-API";
		// The secret that the app and the server share: RankingAPI.CreateCkey keys its HMAC with it and the app key.
		private const string Salt = "CKEY_SALT_PLACEHOLDER.";

		private sealed class Setting
		{
			public string host { get; set; }
			public int port { get; set; }

			internal static Setting Read()
			{
				string path = Path.Combine(Application.DataRoot, "ranking-server.json");
				return File.Exists(path) ? JsonSerializer.Deserialize<Setting>(File.ReadAllText(path)) : null;
			}
		}

		private sealed class Score
		{
			public int ruid { get; set; }
			public int score { get; set; }
			public string nick { get; set; }
			public int liv { get; set; }
			public string date { get; set; }
		}

		private readonly HttpListener listener = new HttpListener();
		private readonly string scores;

		private Server(int port, string dataRoot)
		{
			scores = Path.Combine(dataRoot, "ranking-scores.json");
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Task.Run(Serve);
		}

		/// <summary>Starts listening at the port of the setting.</summary>
		public static Server Start()
		{
			Setting setting = Setting.Read();
			if (setting == null) throw new InvalidOperationException("ranking-server.json is missing from " + Application.DataRoot);
			return new Server(setting.port, Application.DataRoot);
		}

		public void Dispose() { listener.Close(); }

		/// <summary>The address on this machine for a request to the host that the setting names; any other goes as it is.</summary>
		internal static string Route(string url)
		{
			Setting setting = Setting.Read();
			UriBuilder uri = new UriBuilder(url);
			if (setting == null || !string.Equals(uri.Host, setting.host, StringComparison.OrdinalIgnoreCase)) return url;
			uri.Host = "127.0.0.1";
			uri.Port = setting.port;
			return uri.Uri.AbsoluteUri;
		}

		private async Task Serve()
		{
			while (true)
			{
				HttpListenerContext context;
				try { context = await listener.GetContextAsync(); }
				catch (Exception) { return; }
				using (HttpListenerResponse response = context.Response)
				{
					string body;
					using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
					string op = context.Request.Url.AbsolutePath.TrimEnd('/');
					int result;
					string answer = Answer(op.Substring(op.LastIndexOf('/') + 1), HttpUtility.ParseQueryString(body), out result);
					if (answer == null)
					{
						response.StatusCode = 404;
						continue;
					}
					byte[] bytes = Encoding.UTF8.GetBytes(answer);
					response.Headers[ResultHeader] = result.ToString();
					response.ContentType = "application/json; charset=utf-8";
					response.OutputStream.Write(bytes, 0, bytes.Length);
				}
			}
		}

		/// <summary>The body for one request, and its result code; null for an unknown path.</summary>
		private string Answer(string op, System.Collections.Specialized.NameValueCollection form, out int result)
		{
			result = -4;
			if (op != "putscore" && op != "getscore" && op != "getscorecamp") return null;
			int ruid, score, liv;
			if (!int.TryParse(form["ruid"], out ruid)) return "{}";
			List<Score> kept = File.Exists(scores) ? JsonSerializer.Deserialize<List<Score>>(File.ReadAllText(scores)) : new List<Score>();
			if (op == "putscore")
			{
				if (form["auid"] == null || form["akey"] == null || form["ckey"] == null || !int.TryParse(form["scor"], out score) || !int.TryParse(form["adiv"], out liv)) return "{}";
				result = -1;
				if (form["ckey"] != CheckKey(form["akey"], form["auid"] + form["ruid"] + form["scor"])) return "{}";
				kept.Add(new Score { ruid = ruid, score = score, nick = form["nick"] ?? string.Empty, liv = liv, date = DateTime.Now.ToString("yyyyMMddHHmmss") });
				File.WriteAllText(scores, JsonSerializer.Serialize(kept));
				result = 0;
				return "{}";
			}
			IEnumerable<Score> ranked = kept.Where(s => s.ruid == ruid);
			if (op == "getscorecamp")
			{
				DateTime begin, end;
				if (!Day(form["bgnd"], out begin) || !Day(form["endd"], out end)) return "{}";
				ranked = ranked.Where(s => Day(s.date.Substring(0, 8), out DateTime day) && day >= begin && day <= end);
			}
			List<Score> best = ranked.OrderByDescending(s => s.score).ToList();
			result = 0;
			return JsonSerializer.Serialize(new
			{
				anum = best.Count.ToString(),
				tnum = Math.Min(best.Count, 100),
				ranks = best.Take(100).Select((s, i) => new { rank = i + 1, score = s.score.ToString(), nick = s.nick, liv = s.liv.ToString() }),
			});
		}

		private static bool Day(string text, out DateTime day)
		{
			return DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out day);
		}

		/// <summary>The HMAC-SHA1 of the text, keyed with the shared secret and the app key, in lowercase hex.</summary>
		private static string CheckKey(string appKey, string text)
		{
			using (HMACSHA1 hmac = new HMACSHA1(Encoding.UTF8.GetBytes(Salt + appKey)))
			{
				return Convert.ToHexString(hmac.ComputeHash(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
			}
		}
	}
}
