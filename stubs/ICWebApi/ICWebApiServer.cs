// Stand-in for the catalogue vendor's servers that 028_ICWebApi calls: a small HTTP server on
// 127.0.0.1 with the goods REST API under /api/ (v2/Result/GetCrossReference,
// v2/Result/GetResultUniversal, v2/ProductDetails/GetProductDetails; answers from a goods data
// file) and the Explain SOAP service at /Services/ExplainService.svc (answers with the settings of
// a data file). REST calls must carry the API account given at start in the Basic authorization
// header; errors are answered as the API's ErrorResponse JSON.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SyroZa.Entities.Query;

namespace ICWebApiStub
{
    public class ICWebApiServer : IDisposable
    {
        private const string ExplainNamespace = "http://catalog.partsshop.example/Services/ExplainService";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        // Goods fields that the data file holds beside a search result's own fields.
        private static readonly string[] DataFields = { "KodyKreskowe", "Zamienniki", "Szczegoly" };

        private readonly HttpListener listener = new HttpListener();
        private readonly string clientId, secret, goodsFile, explainFile;
        private Thread worker;

        public ICWebApiServer(int port, string clientId, string secret, string goodsFile, string explainFile)
        {
            this.clientId = clientId;
            this.secret = secret;
            this.goodsFile = goodsFile;
            this.explainFile = explainFile;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: ICWebApiServer.exe <port> <clientId> <appSecretKey> [goods.json] [explain.xml]");
                return 1;
            }
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            using (var server = new ICWebApiServer(int.Parse(args[0]), args[1], args[2],
                args.Length > 3 ? args[3] : Path.Combine(dir, "goods.json"),
                args.Length > 4 ? args[4] : Path.Combine(dir, "explain.xml")))
            {
                server.Start();
                Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/api/ and /Services/ExplainService.svc");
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
                try { Handle(context); }
                catch (Exception e) { Reply(context, 500, "application/json", Error("InternalError", e.Message)); }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();

            if (path.Equals("/Services/ExplainService.svc", StringComparison.OrdinalIgnoreCase))
            {
                Reply(context, 200, "text/xml; charset=utf-8", Explain(context.Request.Headers["SOAPAction"], body));
                return;
            }
            if (!path.StartsWith("/api/", StringComparison.OrdinalIgnoreCase) || context.Request.HttpMethod != "POST")
            {
                Reply(context, 404, "application/json", Error("NotFound", "Nie ma zasobu " + path));
                return;
            }
            string expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(clientId + ":" + secret));
            if (context.Request.Headers["Authorization"] != expected)
            {
                Reply(context, 401, "application/json", Error("Unauthorized", "Nieprawidłowy identyfikator lub klucz konta API"));
                return;
            }

            var goods = JArray.Parse(File.ReadAllText(goodsFile, Encoding.UTF8)).Cast<JObject>().ToList();
            switch (path.Substring(5).ToLowerInvariant())
            {
                case "v2/result/getcrossreference":
                    {
                        var query = JsonConvert.DeserializeObject<CrossReferenceQuery>(body);
                        var item = goods.FirstOrDefault(g => Same(g["Tow"], query.Tow));
                        var codes = item?["Zamienniki"]?.Values<string>().ToList() ?? new List<string>();
                        var found = codes.Select(c => goods.FirstOrDefault(g => Same(g["Tow"], c))).Where(g => g != null);
                        Reply(context, 200, "application/json", Results(found, query.Cen));
                        break;
                    }
                case "v2/result/getresultuniversal":
                    {
                        var query = JsonConvert.DeserializeObject<ResultUniversalQuery>(body);
                        Func<JObject, string, bool> match;
                        switch (query.Query?.SearchType)
                        {
                            case SearchType.ByIndeksIc: match = (g, s) => Same(g["Indeks"], s); break;
                            case SearchType.ByTow: match = (g, s) => Same(g["Tow"], s); break;
                            case SearchType.ByBarcode: match = (g, s) => (g["KodyKreskowe"]?.Values<string>() ?? new string[0]).Contains(s); break;
                            default:
                                Reply(context, 400, "application/json", Error("BadRequest", "Nieobsługiwany rodzaj wyszukiwania"));
                                return;
                        }
                        var found = query.Query.QueryItems.SelectMany(q => goods.Where(g => match(g, q.SearchString))).Distinct();
                        Reply(context, 200, "application/json", Results(found, query.Cen));
                        break;
                    }
                case "v2/productdetails/getproductdetails":
                    {
                        var query = JsonConvert.DeserializeObject<ProductDetailsQuery>(body);
                        var item = goods.FirstOrDefault(g => Same(g["Tow"], query.Tow)
                            && (query.ArtAtg?.Art == null || (int?)g["Art"] == query.ArtAtg.Art));
                        if (item == null)
                            Reply(context, 404, "application/json", Error("NotFound", "Nie znaleziono towaru " + query.Tow, query.Tow));
                        else
                            Reply(context, 200, "application/json", (item["Szczegoly"] ?? new JObject()).ToString());
                        break;
                    }
                default:
                    Reply(context, 404, "application/json", Error("NotFound", "Nie ma zasobu " + path));
                    break;
            }
        }

        private static bool Same(JToken value, string text)
        {
            return value != null && string.Equals((string)value, text, StringComparison.OrdinalIgnoreCase);
        }

        // Search results: the goods' own fields, prices only when they were asked for.
        private static string Results(IEnumerable<JObject> goods, bool prices)
        {
            var list = new JArray();
            foreach (var g in goods)
            {
                var result = (JObject)g.DeepClone();
                foreach (var field in DataFields) result.Remove(field);
                if (!prices) result.Remove("Ceny");
                list.Add(result);
            }
            return list.ToString();
        }

        private static string Error(string type, string message, params string[] parameters)
        {
            return JsonConvert.SerializeObject(new { Type = type, Params = parameters, Identifier = Guid.NewGuid().ToString(), Message = message });
        }

        // Explain returns the settings of the data file; ExplainF the same settings as JSON text.
        private string Explain(string soapAction, string body)
        {
            var settings = XElement.Load(explainFile);
            string operation = (soapAction ?? "").Trim('"').EndsWith("/ExplainF") ? "ExplainF" : "Explain";
            XNamespace ns = ExplainNamespace;
            object result = operation == "Explain"
                ? (object)settings.Elements()
                : JsonConvert.SerializeObject(settings.Elements().ToDictionary(e => e.Name.LocalName, e => e.HasElements ? (object)e.Elements().Select(i => i.Value).ToList() : e.Value));
            XNamespace soap = SoapNamespace;
            var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", SoapNamespace),
                new XElement(soap + "Body",
                    new XElement(ns + (operation + "Response"),
                        new XElement(ns + (operation + "Result"), result))));
            return envelope.ToString(SaveOptions.DisableFormatting);
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
