// Stand-in for the vendor's licence and update web service that 006_oblaLioApiClient calls: a
// small HTTP server on 127.0.0.1 serving the client's routes under /api/. It is a licence server,
// so it always refuses: no version key is issued, the licence list is empty, a licence by id is
// not found, a lock check answers with a lock, and no subscription is known. The news banner is
// read from a data file (rss.json beside the program, or the second argument).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using oblaLio.Web.Shared.DTO;

namespace oblaLioWebApiStub
{
    public class LicenseServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string rssFile;
        private Thread worker;

        public LicenseServer(int port, string rssFile)
        {
            this.rssFile = rssFile;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/api/");
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: oblaLioWebApi.exe <port> [rss.json]");
                return 1;
            }
            string rss = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rss.json");
            using (var server = new LicenseServer(int.Parse(args[0]), rss))
            {
                server.Start();
                Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/api/");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        public void Start()
        {
            listener.Start();
            worker = new Thread(Serve) { IsBackground = true };
            worker.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception e) { Reply(context, 500, e.Message, "text/plain"); }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string method = context.Request.HttpMethod;
            string[] route = context.Request.Url.AbsolutePath.Substring("/api/".Length).TrimEnd('/').Split('/');
            Console.WriteLine(method + " " + context.Request.Url.AbsolutePath);

            if (method == "GET" && route.Length == 3 && route[0] == "versions")
            {
                oblaLioVersion version;
                try { version = new oblaLioVersion(route[2]); }
                catch (Exception e) { Reply(context, 400, e.Message, "text/plain"); return; }
                Json(context, new VersionKeyResponse { NIP = route[1], Version = version, Key = "" });
            }
            else if (method == "POST" && route.Length == 2 && route[0] == "customers" && route[1] == "licenses")
            {
                Json(context, new License[0]);
            }
            else if (method == "POST" && route.Length == 3 && route[0] == "customers" && route[1] == "licenses")
            {
                Reply(context, 404, "Nie znaleziono licencji " + route[2], "text/plain");
            }
            else if (method == "POST" && route.Length == 2 && route[0] == "locks" && route[1] == "check")
            {
                Json(context, Lock(JsonConvert.DeserializeObject<LockCheck>(body) ?? new LockCheck()));
            }
            else if (method == "GET" && route.Length == 2 && route[0] == "rss" && route[1] == "current")
            {
                Reply(context, 200, File.ReadAllText(rssFile), "application/json");
            }
            else if (method == "GET" && route.Length == 3 && route[0] == "customers" && route[2] == "sub")
            {
                Reply(context, 200, "(brak)", "text/plain");
            }
            else
            {
                Reply(context, 404, "Nie znaleziono: " + method + " " + context.Request.Url.AbsolutePath, "text/plain");
            }
        }

        // The lock names the first thing the check gives: the licence, the NIP, the database, else the version.
        private static LockResponse Lock(LockCheck check)
        {
            if (!string.IsNullOrEmpty(check.License))
                return new LockResponse { LockType = LockType.lic, LockValue = check.License, Message = "Licencja " + check.License + " jest zablokowana." };
            if (!string.IsNullOrEmpty(check.Nip))
                return new LockResponse { LockType = LockType.nip, LockValue = check.Nip, Message = "NIP " + check.Nip + " jest zablokowany." };
            if (!string.IsNullOrEmpty(check.DatabaseGuid))
                return new LockResponse { LockType = LockType.db, LockValue = check.DatabaseGuid, Message = "Baza " + check.DatabaseGuid + " jest zablokowana." };
            return new LockResponse { LockType = LockType.ver, LockValue = check.Version?.ToString(), Message = "Wersja " + check.Version + " jest zablokowana." };
        }

        private static void Json(HttpListenerContext context, object value)
        {
            Reply(context, 200, JsonConvert.SerializeObject(value), "application/json");
        }

        private static void Reply(HttpListenerContext context, int status, string text, string contentType)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
