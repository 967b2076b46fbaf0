// Stands in for the Unity engine's WWW and WWWForm: a real request (files read from disk, http(s) by HttpClient).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>
    /// A request started when it is made. A coroutine that yields it goes on once isDone. A path or a
    /// file:// address is read from disk at once; anything else goes over HTTP (a POST when there is data), a
    /// request for the ranking host that the ranking server's setting names to that server on this machine.
    /// </summary>
    public class WWW : IDisposable
    {
        private static readonly HttpClient client = new HttpClient();
        private readonly CancellationTokenSource cancel = new CancellationTokenSource();
        private readonly Task task;
        private byte[] body;
        private string failure;
        private Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public WWW(string url) : this(url, null) { }

        public WWW(string url, byte[] postData)
        {
            bool http = url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
            if (http)
            {
                url = RankingServer.Server.Route(url);
                task = Task.Run(() => Send(url, postData));
                return;
            }
            try
            {
                body = File.ReadAllBytes(url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new Uri(url).LocalPath : url);
            }
            catch (Exception e)
            {
                failure = e.Message;
            }
            task = Task.CompletedTask;
        }

        private async Task Send(string url, byte[] postData)
        {
            try
            {
                HttpRequestMessage request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
                if (postData != null)
                {
                    request.Content = new ByteArrayContent(postData);
                    request.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                }
                using HttpResponseMessage response = await client.SendAsync(request, cancel.Token).ConfigureAwait(false);
                var h = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var pair in response.Headers.Concat(response.Content.Headers)) h[pair.Key] = string.Join(", ", pair.Value);
                h["STATUS"] = "HTTP/" + response.Version + " " + (int)response.StatusCode + " " + response.ReasonPhrase;
                byte[] data = await response.Content.ReadAsByteArrayAsync(cancel.Token).ConfigureAwait(false);
                headers = h;
                body = data;
                if (!response.IsSuccessStatusCode) failure = (int)response.StatusCode + " " + response.ReasonPhrase;
            }
            catch (Exception e)
            {
                failure = e.Message;
            }
        }

        public bool isDone { get { return task.IsCompleted; } }

        /// <summary>Null when the request succeeded.</summary>
        public string error { get { return isDone ? failure : null; } }

        public byte[] bytes { get { return isDone && body != null ? body : new byte[0]; } }

        public string text { get { return Encoding.UTF8.GetString(bytes); } }

        public Dictionary<string, string> responseHeaders { get { return isDone ? headers : new Dictionary<string, string>(); } }

        public void Dispose() { cancel.Cancel(); }
    }

    /// <summary>Form fields, sent url-encoded.</summary>
    public class WWWForm
    {
        private readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }

        public byte[] data
        {
            get
            {
                string encoded = string.Join("&", fields.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value ?? string.Empty)));
                return Encoding.UTF8.GetBytes(encoded);
            }
        }
    }
}
