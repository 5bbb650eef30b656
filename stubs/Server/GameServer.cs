// Stand-in for the game's HTTP servers, on 127.0.0.1. Every reply is computed from the files of the
// served folder (Root):
//   GET  /version/list         the version list, from versions.json
//   POST /package/report       the "package manager" report, answered from package.json
//   POST /v1/app/load          the launch config, from launch_config.json
//   POST /log/upload           a log upload, kept in logs/
//   GET  /cdn/<path>           static files under cdn/ (HEAD gives the size); a res_list_all.txt that is
//                              not there is computed from the HotFixRes folder beside it (md5 per file).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;

namespace StandIn.Server
{
    public sealed class GameServer : IDisposable
    {
        public readonly string Root;
        public readonly int Port;
        public string BaseUrl => "http://127.0.0.1:" + Port;
        /// <summary>Each request served: "METHOD /path?query", then " " and the body for a POST.</summary>
        public readonly List<string> Requests = new List<string>();
        public Action<string> Log = _ => { };
        readonly HttpListener m_listener = new HttpListener();
        int m_logCount;
        static readonly JsonSerializerOptions s_json = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        public GameServer(string root, int port)
        {
            Root = Path.GetFullPath(root);
            Port = port;
            m_listener.Prefixes.Add(BaseUrl + "/");
            m_listener.Start();
            Task.Run(Loop);
        }

        /// <summary>A TCP port of 127.0.0.1 that nothing listens on now.</summary>
        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public string[] RequestsSeen() { lock (Requests) return Requests.ToArray(); }

        async Task Loop()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await m_listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Handle(ctx));
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            string body = req.HasEntityBody ? new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd() : null;
            string path = req.Url.AbsolutePath;
            string seen = req.HttpMethod + " " + req.Url.PathAndQuery + (body != null ? " " + body : "");
            lock (Requests) Requests.Add(seen);
            int status = 200;
            try
            {
                if (req.HttpMethod == "GET" && path == "/version/list") Reply(ctx, VersionList());
                else if (req.HttpMethod == "POST" && path == "/package/report") Reply(ctx, PackageReport(body));
                else if (req.HttpMethod == "POST" && path == "/v1/app/load") Reply(ctx, LaunchConfig(body));
                else if (req.HttpMethod == "POST" && path == "/log/upload") Reply(ctx, LogUpload(req.ContentType, body));
                else if ((req.HttpMethod == "GET" || req.HttpMethod == "HEAD") && path.StartsWith("/cdn/")) status = Cdn(ctx, Uri.UnescapeDataString(path.Substring(5)));
                else status = Send(ctx, 404, Encoding.UTF8.GetBytes("not found"));
            }
            catch (Exception e)
            {
                status = 500;
                try { Send(ctx, 500, Encoding.UTF8.GetBytes(e.Message)); } catch (Exception) { }
            }
            Log(seen + " -> " + status);
        }

        JsonNode ReadJson(string name)
        {
            string file = Path.Combine(Root, name);
            return File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)) : new JsonObject();
        }

        /// <summary>{"data": "&lt;JSON text&gt;", "audit": n}: per big (middle) number, its highest version
        /// and update time; the newest big number; the CDN base; the package of the highest version that has one.</summary>
        JsonObject VersionList()
        {
            JsonNode file = ReadJson("versions.json");
            var best = new SortedDictionary<int, JsonNode>();
            JsonNode newest = null;
            foreach (JsonNode v in file["versions"]?.AsArray() ?? new JsonArray())
            {
                int[] n = Parts((string)v["version"]);
                if (!best.TryGetValue(n[1], out JsonNode b) || Compare(n, Parts((string)b["version"])) > 0) best[n[1]] = v;
                if (v["apk"] != null && (newest == null || Compare(n, Parts((string)newest["version"])) > 0)) newest = v;
            }
            var data = new JsonObject();
            if (best.Count > 0)
            {
                var byBig = new JsonObject();
                foreach (KeyValuePair<int, JsonNode> b in best)
                    byBig[b.Key.ToString()] = new JsonObject { ["curVersion"] = (string)b.Value["version"], ["updatetime"] = b.Value["updatetime"]?.ToString() ?? "0" };
                data["url"] = BaseUrl + "/cdn";
                data["apk"] = newest != null ? BaseUrl + "/cdn/" + (string)newest["apk"] : "";
                data["newestVersion"] = best.Keys.Max();
                data["data"] = byBig;
            }
            return new JsonObject { ["data"] = data.ToJsonString(s_json), ["audit"] = (int?)file["audit"] ?? 0 };
        }

        static int[] Parts(string version) => (version + ".0.0").Split('.').Take(3).Select(int.Parse).ToArray();
        static int Compare(int[] a, int[] b)
        {
            for (int i = 0; i < 3; i++) if (a[i] != b[i]) return a[i].CompareTo(b[i]);
            return 0;
        }

        /// <summary>code 1 with the product's entry when package.json knows the product and lists the channel.</summary>
        JsonObject PackageReport(string body)
        {
            JsonNode msg = JsonNode.Parse(body);
            string product = msg["product_id"]?.ToString();
            JsonNode entry = ReadJson("package.json")["products"]?[product ?? ""];
            bool channelKnown = entry?["channels"]?.AsArray().Any(c => c.ToString() == msg["channel_id"]?.ToString()) == true;
            if (!channelKnown)
                return new JsonObject { ["code"] = 0, ["msg"] = "unknown product " + product + " or channel " + msg["channel_id"] };
            var reply = new JsonObject { ["code"] = 1, ["msg"] = "ok" };
            foreach (string key in new[] { "product_id", "channel_id", "cur_version", "show_id" }) reply[key] = msg[key]?.DeepClone();
            reply["name"] = entry["name"]?.DeepClone();
            return reply;
        }

        /// <summary>code 1 with launch_config.json's entry for the posted product.</summary>
        JsonObject LaunchConfig(string body)
        {
            string product = JsonNode.Parse(body)["product_id"]?.ToString() ?? "";
            JsonNode entry = ReadJson("launch_config.json")[product];
            return entry == null
                ? new JsonObject { ["code"] = 0, ["msg"] = "no launch config for product " + product }
                : new JsonObject { ["code"] = 1, ["data"] = entry.DeepClone() };
        }

        /// <summary>Keeps the log (a form's "log" field, or the whole body) in logs/, each upload in its own file.</summary>
        JsonObject LogUpload(string contentType, string body)
        {
            if (contentType != null && contentType.StartsWith("application/x-www-form-urlencoded"))
                body = System.Web.HttpUtility.ParseQueryString(body ?? "")["log"] ?? body;
            string dir = Path.Combine(Root, "logs");
            Directory.CreateDirectory(dir);
            string name = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref m_logCount) + ".log";
            File.WriteAllText(Path.Combine(dir, name), body ?? "");
            return new JsonObject { ["code"] = 1, ["file"] = "logs/" + name };
        }

        int Cdn(HttpListenerContext ctx, string rel)
        {
            string cdn = Path.Combine(Root, "cdn");
            string file = Path.GetFullPath(Path.Combine(cdn, rel));
            if (!file.StartsWith(cdn + Path.DirectorySeparatorChar)) return Send(ctx, 404, new byte[0]);
            byte[] bytes = null;
            if (File.Exists(file)) bytes = File.ReadAllBytes(file);
            else if (Path.GetFileName(file) == "res_list_all.txt" && Directory.Exists(Path.GetDirectoryName(file)))
                bytes = Encoding.UTF8.GetBytes(ResList(Path.GetDirectoryName(file)).ToJsonString(s_json));
            return bytes == null ? Send(ctx, 404, Encoding.UTF8.GetBytes("not found")) : Send(ctx, 200, bytes);
        }

        /// <summary>The "common" module's list of a version's HotFixRes folder: each file's path and md5.</summary>
        static JsonObject ResList(string hotFixRes)
        {
            var list = new JsonArray();
            DateTime modified = DateTime.MinValue;
            foreach (string f in Directory.GetFiles(hotFixRes, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
            {
                string path = Path.GetRelativePath(hotFixRes, f).Replace('\\', '/');
                if (path.StartsWith("res_list_")) continue;
                using (MD5 md5 = MD5.Create())
                    list.Add(new JsonObject { ["path"] = path, ["md5"] = Convert.ToHexStringLower(md5.ComputeHash(File.ReadAllBytes(f))) });
                if (File.GetLastWriteTime(f) > modified) modified = File.GetLastWriteTime(f);
            }
            string version = Path.GetFileName(Path.GetDirectoryName(hotFixRes));
            return new JsonObject
            {
                ["version"] = version,
                ["modify_time"] = modified.ToString("yyyy-MM-dd HH:mm:ss"),
                ["games"] = new JsonArray { new JsonObject { ["name"] = "common", ["res_list"] = list } },
            };
        }

        static void Reply(HttpListenerContext ctx, JsonObject json) => Send(ctx, 200, Encoding.UTF8.GetBytes(json.ToJsonString(s_json)));

        static int Send(HttpListenerContext ctx, int status, byte[] bytes)
        {
            HttpListenerResponse res = ctx.Response;
            res.StatusCode = status;
            res.ContentType = "application/octet-stream";
            res.ContentLength64 = bytes.Length;
            if (ctx.Request.HttpMethod != "HEAD") res.OutputStream.Write(bytes, 0, bytes.Length);
            res.Close();
            return status;
        }

        public void Dispose()
        {
            if (m_listener.IsListening) m_listener.Stop();
            m_listener.Close();
        }
    }
}
