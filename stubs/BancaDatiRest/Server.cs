// Stand-in for the remote BancaDati REST service (Account, SparePartsLists, bancadati) that ApiBancadatiClient calls.
using BancaDatiWebApi;
using DRAROTEC.Common.Sys;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Web.Script.Serialization;

namespace BancaDatiRest
{
    public class Data
    {
        public List<User> users;
        public List<Lists> lists;
        public Dictionary<string, List<ListArticle>> articles;
        public List<ResultVersioneTarga> targhe;
        public List<Client> clients;
        public List<PackageList> packageLists;
    }

    public class User { public string email, password; }

    public class Client { public string sentinelId, apiKey; public List<Package> packages; }

    public class UpdateCallsRequest { public List<PraticaObmetecSubsetData> PRATICHEOBMETEC { get; set; } }

    public class Server : IDisposable
    {
        static readonly JsonSerializerOptions Opt = new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true };
        readonly JavaScriptSerializer js = new JavaScriptSerializer();
        readonly HttpListener listener = new HttpListener();
        readonly HashSet<string> tokens = new HashSet<string>();
        readonly Data data;
        readonly int port;

        public Server(int port, string dataFile)
        {
            this.port = port;
            data = JsonSerializer.Deserialize<Data>(File.ReadAllText(dataFile), Opt);
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");
            new Server(int.Parse(args[0]), file);
            Console.WriteLine($"BancaDatiRest in ascolto su http://127.0.0.1:{args[0]}/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Dispose() { listener.Close(); }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch { return; }
                try { lock (data) Handle(c); }
                catch (Exception e) { Send(c, 500, JsonSerializer.Serialize(new ApiResponse { Message = e.Message })); }
            }
        }

        void Handle(HttpListenerContext c)
        {
            var rq = c.Request;
            string[] p = rq.Url.AbsolutePath.Trim('/').Split('/');
            string body = new StreamReader(rq.InputStream, Encoding.UTF8).ReadToEnd();
            string route = string.Join("/", p.Take(2));

            if (rq.HttpMethod == "POST" && route == "Account/LogIn")
            {
                var req = js.Deserialize<Dictionary<string, string>>(body);
                if (!data.users.Any(u => u.email == req["email"] && u.password == req["password"]))
                {
                    Send(c, 400, js.Serialize(new LoginResponse { Message = "Email o password non validi" }));
                    return;
                }
                string token = Guid.NewGuid().ToString("N");
                tokens.Add(token);
                Send(c, 200, js.Serialize(new LoginResponse { Success = true, token = token }));
                return;
            }
            if (p[0] == "SparePartsLists")
            {
                string auth = rq.Headers["Authorization"] ?? "";
                if (!auth.StartsWith("Bearer ") || !tokens.Contains(auth.Substring(7))) { Send(c, 401, null); return; }
                if (p.Length == 5 && p[1] == "manufacturer")
                {
                    int m = int.Parse(p[2]), t = int.Parse(p[4]);
                    Send(c, 200, js.Serialize(new GetListsResponse { Success = true, SparePartsLists = data.lists.Where(l => l.LisMarCod == m && l.LisTipveiCod == t).ToList() }));
                    return;
                }
                if (p.Length == 4 && p[1] == "list" && data.articles.TryGetValue(p[2], out var articles))
                {
                    Articles(c, articles);
                    return;
                }
                Send(c, 404, null);
                return;
            }
            if (route == "bancadati/package-lists")
            {
                var lists = data.packageLists.Where(l => l.artId.ToString() == p[2]).ToList();
                if (lists.Count == 0) { Send(c, 404, null); return; }
                Send(c, 200, JsonSerializer.Serialize(new PackageListsResponse { Success = true, result = lists }));
                return;
            }
            if (p[0] != "bancadati") { Send(c, 404, null); return; }

            string targa = route == "bancadati/versions" ? p[3] : null;
            Client client = Authenticate(rq, targa);
            if (client == null) { Send(c, 401, JsonSerializer.Serialize(new ApiResponse { Message = "Firma non valida" })); return; }

            switch (route)
            {
                case "bancadati/versions":
                    var r = data.targhe.FirstOrDefault(v => string.Equals(v.targa, targa, StringComparison.OrdinalIgnoreCase));
                    if (r == null) Send(c, 404, JsonSerializer.Serialize(new VersioniTargaResponse { message = "Targa non trovata" }));
                    else Send(c, 200, JsonSerializer.Serialize(new VersioniTargaResponse { success = true, result = r }));
                    return;
                case "bancadati/client-packages":
                    Send(c, 200, JsonSerializer.Serialize(new ClientPackagesResponse { Success = true, result = client.packages.OrderBy(k => k.priority).ToList() }));
                    return;
                case "bancadati/update-license-plate-search-calls":
                    foreach (var pratica in JsonSerializer.Deserialize<UpdateCallsRequest>(body, Opt).PRATICHEOBMETEC)
                    {
                        var pk = client.packages.Where(k => k.active && k.callsRemain > 0 && (k.expiresAt == null || k.expiresAt > DateTime.Now)).OrderBy(k => k.priority).FirstOrDefault();
                        if (pk == null) { Send(c, 400, JsonSerializer.Serialize(new ApiResponse { Message = "Nessun pacchetto attivo con ricerche residue" })); return; }
                        pk.callsUsed++;
                    }
                    Send(c, 200, JsonSerializer.Serialize(new ApiResponse { Success = true }));
                    return;
                case "bancadati/package-purchase-request":
                    int id = JsonDocument.Parse(body).RootElement.GetProperty("ID").GetInt32();
                    var pl = data.packageLists.FirstOrDefault(l => l.id == id);
                    if (pl == null) { Send(c, 400, JsonSerializer.Serialize(new ApiResponse { Message = "Pacchetto inesistente" })); return; }
                    int newId = client.packages.Select(k => k.id).DefaultIfEmpty().Max() + 1;
                    client.packages.Add(new Package { id = newId, descr = pl.descr, callsTotal = pl.callsTotal, priceTotal = pl.priceTotal, artId = pl.artId, artpId = pl.artpId, priority = newId, requiredAt = DateTime.Now, active = false });
                    Send(c, 200, JsonSerializer.Serialize(new ApiResponse { Success = true, Message = $"http://127.0.0.1:{port}/pagamento/{newId}" }));
                    return;
            }
            Send(c, 404, null);
        }

        Client Authenticate(HttpListenerRequest rq, string targa)
        {
            string sid = rq.Headers["X-SentinelId"], ts = rq.Headers["X-Timestamp"], sig = rq.Headers["X-Signature"];
            var client = data.clients.FirstOrDefault(k => k.sentinelId == sid);
            if (client == null || ts == null || sig == null) return null;
            if (!DateTime.TryParseExact(ts, "yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out DateTime when)
                || Math.Abs((DateTime.UtcNow - when).TotalMinutes) > 5) return null;
            string expected = targa == null ? SecurityHelper.GenerateSignature(sid, ts, client.apiKey) : SecurityHelper.GenerateSignature(sid, ts, targa, client.apiKey);
            return sig == expected ? client : null;
        }

        void Articles(HttpListenerContext c, List<ListArticle> all)
        {
            var q = c.Request.QueryString;
            IEnumerable<ListArticle> rows = all;
            if (!string.IsNullOrEmpty(q["filterColumn"]))
            {
                var f = Field(q["filterColumn"]);
                if (f == null || q["filterComparison"] != "equal") { Send(c, 400, null); return; }
                rows = rows.Where(a => System.Convert.ToString(f.GetValue(a), CultureInfo.InvariantCulture) == q["filterQuery"]);
            }
            if (!string.IsNullOrEmpty(q["sortColumn"]))
            {
                var s = Field(q["sortColumn"]);
                if (s == null) { Send(c, 400, null); return; }
                rows = q["sortOrder"] == "desc" ? rows.OrderByDescending(a => s.GetValue(a)) : rows.OrderBy(a => s.GetValue(a));
            }
            var list = rows.ToList();
            int index = int.Parse(q["pageIndex"] ?? "0"), size = int.Parse(q["pageSize"] ?? "0");
            if (size <= 0) size = Math.Max(list.Count, 1);
            var res = new ArticlesApiResult
            {
                totalCount = list.Count, totalPages = (list.Count + size - 1) / size, pageIndex = index, pageSize = size,
                sortColumn = q["sortColumn"], sortOrder = q["sortOrder"], filterColumn = q["filterColumn"], filterQuery = q["filterQuery"],
                data = list.Skip(index * size).Take(size).ToList()
            };
            Send(c, 200, js.Serialize(new GetArticlesResponse { Success = true, articles = res }));
        }

        static FieldInfo Field(string name) => typeof(ListArticle).GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

        static void Send(HttpListenerContext c, int status, string json)
        {
            c.Response.StatusCode = status;
            if (json != null)
            {
                byte[] b = Encoding.UTF8.GetBytes(json);
                c.Response.ContentType = "application/json";
                c.Response.ContentLength64 = b.Length;
                c.Response.OutputStream.Write(b, 0, b.Length);
            }
            c.Response.Close();
        }
    }
}
