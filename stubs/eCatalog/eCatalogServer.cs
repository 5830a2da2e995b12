// Stand-in for the e-catalogue's IC API that 026_TeldaNixeCatalogIntegration calls: a small HTTP
// server on 127.0.0.1. POST /oauth2/token signs in the account given at start (client
// credentials, Basic authorization and form fields) and issues a bearer token; GET and PUT
// /oblalio/customer/{code}/session-task/{UUID} read and register the program's session task
// (pid, hwnd, deactivate, order number), for that token only. The catalogue web page's part, the
// goods the user puts in the basket, comes in through POST .../session-task/{UUID}/products
// (a JSON array of goods codes).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace eCatalogStub
{
    public class eCatalogServer : IDisposable
    {
        private static readonly Regex SessionTaskPath = new Regex("^/+oblalio/customer/([^/]+)/session-task/([^/]+?)(/products)?$", RegexOptions.IgnoreCase);

        private readonly HttpListener listener = new HttpListener();
        private readonly string login, password;
        private readonly int tokenLifetime;
        private readonly Dictionary<string, DateTime> tokens = new Dictionary<string, DateTime>();
        private readonly Dictionary<string, JObject> sessionTasks = new Dictionary<string, JObject>();
        private Thread worker;

        public eCatalogServer(int port, string login, string password, int tokenLifetime = 3600)
        {
            this.login = login;
            this.password = password;
            this.tokenLifetime = tokenLifetime;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: eCatalogServer.exe <port> <login> <password>");
                return 1;
            }
            using (var server = new eCatalogServer(int.Parse(args[0]), args[1], args[2]))
            {
                server.Start();
                Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/");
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
                try
                {
                    lock (sessionTasks) Handle(context);
                }
                catch (Exception e) { Reply(context, 500, new JObject { ["error"] = e.Message }); }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            string path = request.Url.AbsolutePath;

            if (path == "/oauth2/token" && request.HttpMethod == "POST")
            {
                var form = HttpUtility.ParseQueryString(body);
                string basic = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(login + ":" + password));
                if (form["grant_type"] != "client_credentials" || request.Headers["Authorization"] != basic
                    || form["username"] != login || form["password"] != password || form["client_id"] != login)
                {
                    Reply(context, 401, new JObject { ["error"] = "invalid_client" });
                    return;
                }
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = DateTime.Now.AddSeconds(tokenLifetime);
                Reply(context, 200, new JObject { ["access_token"] = token, ["token_type"] = "bearer", ["expires_in"] = tokenLifetime, ["scope"] = form["scope"] });
                return;
            }

            var match = SessionTaskPath.Match(path);
            if (!match.Success)
            {
                Reply(context, 404, new JObject { ["error"] = "not_found" });
                return;
            }
            string auth = request.Headers["Authorization"] ?? "";
            DateTime expires;
            if (!auth.StartsWith("Bearer ") || !tokens.TryGetValue(auth.Substring(7), out expires) || expires < DateTime.Now)
            {
                Reply(context, 401, new JObject { ["error"] = "invalid_token" });
                return;
            }

            string key = match.Groups[1].Value + "/" + match.Groups[2].Value;
            JObject task;
            sessionTasks.TryGetValue(key, out task);
            if (match.Groups[3].Success && request.HttpMethod == "POST")
            {
                if (task == null) { Reply(context, 404, new JObject { ["error"] = "no_session_task" }); return; }
                foreach (var code in JArray.Parse(body)) ((JArray)task["productTowCodes"]).Add(code);
                Reply(context, 200, task);
            }
            else if (!match.Groups[3].Success && request.HttpMethod == "GET")
            {
                if (task == null) Reply(context, 404, new JObject { ["error"] = "no_session_task" });
                else Reply(context, 200, task);
            }
            else if (!match.Groups[3].Success && request.HttpMethod == "PUT")
            {
                var update = JObject.Parse(body);
                bool created = task == null;
                if (created)
                {
                    task = new JObject { ["productTowCodes"] = new JArray(), ["orderDetails"] = new JObject { ["oblaLioOrderNumber"] = null, ["eCatOfferNumber"] = null } };
                    sessionTasks[key] = task;
                }
                task["active"] = (int)update["deactivate"] == 0;
                task["windowDetails"] = new JObject { ["pid"] = (int)update["pid"], ["hwnd"] = (string)update["hwnd"] };
                if (update["oblaLioOrderNumber"] != null)
                    task["orderDetails"]["oblaLioOrderNumber"] = update["oblaLioOrderNumber"];
                Reply(context, created ? 201 : 200, task);
            }
            else
                Reply(context, 405, new JObject { ["error"] = "method_not_allowed" });
        }

        private static void Reply(HttpListenerContext context, int status, JObject answer)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
