// Stand-in for the online catalogue's servers, on 127.0.0.1:
// - /api/: the REST API that 024's WebApiRepository and RESTDataAccessLayer call (v2/<controller>/<action>/
//   and the older aad/... routes). Every request must carry the Hash header the client makes
//   (HMAC-SHA256 of the relative url under the application key, lower-case hex); a wrong one is refused
//   with 403. The answers are computed from a catalogue data file (catalogue.json): product search by
//   index, product code and barcode, cross references, product details, makes, models, types,
//   documents of the signed-in customer, images, the criteria tree, repair times, e-orders, companies;
//   the other reads in CatalogueReads.cs.
// - /cartypes/: the car-types file of a vehicle kind, edition and language, and its MD5.
// - /ExplainService.svc: the WCF Explain service (SOAP 1.1, as basicHttpBinding sends it), answering
//   with this server's addresses and the edition from the data file.
// - /ERPService.svc and /PrintService.svc: the WCF ERP and print services (ErpService.cs, PrintService.cs).
// The sign-in is a plain stand-in: a login and password found among the data file's users get a fresh
// token, anything else gets null.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Formatting = Newtonsoft.Json.Formatting;

namespace BrisaTiaServerStub
{
    public partial class CatalogueServer : IDisposable
    {
        public const string DefaultAppSecretKey = "<app-secret-key>";

        private readonly HttpListener listener = new HttpListener();
        private readonly JObject data;
        private readonly string appSecretKey;
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private Thread worker;

        public int Port { get; private set; }

        /// <summary>
        /// Every request that reached the server, as "METHOD relative-url".
        /// </summary>
        public List<string> Requests { get; } = new List<string>();

        public CatalogueServer(int port, string dataFile, string appSecretKey = DefaultAppSecretKey)
        {
            Port = port;
            this.appSecretKey = appSecretKey;
            data = JObject.Parse(File.ReadAllText(dataFile));
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public string BaseUrl { get { return "http://127.0.0.1:" + Port + "/"; } }

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: BrisaTiaServer.exe <port> [catalogue.json] [app-secret-key]");
                return 1;
            }
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.json");
            using (var server = new CatalogueServer(int.Parse(args[0]), file, args.Length > 2 ? args[2] : DefaultAppSecretKey))
            {
                server.Start();
                Console.WriteLine("Catalogue API on " + server.BaseUrl + "api/, Explain service on " + server.BaseUrl + "ExplainService.svc");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        public void Start()
        {
            listener.Start();
            worker = new Thread(Loop) { IsBackground = true };
            worker.Start();
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch (ObjectDisposedException) { }
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            var response = ctx.Response;
            try
            {
                string raw = ctx.Request.RawUrl;
                string body;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                lock (Requests) Requests.Add(ctx.Request.HttpMethod + " " + raw);

                if (raw.StartsWith("/api/", StringComparison.OrdinalIgnoreCase))
                    HandleApi(ctx, raw.Substring("/api/".Length), body);
                else if (raw.StartsWith("/cartypes/", StringComparison.OrdinalIgnoreCase))
                    HandleCarTypesFile(ctx, raw.Substring("/cartypes/".Length));
                else if (raw.StartsWith("/ExplainService.svc", StringComparison.OrdinalIgnoreCase))
                    Write(response, 200, "text/xml; charset=utf-8", ExplainEnvelope());
                else if (raw.StartsWith("/ERPService.svc", StringComparison.OrdinalIgnoreCase))
                    HandleErp(ctx, body);
                else if (raw.StartsWith("/PrintService.svc", StringComparison.OrdinalIgnoreCase))
                    HandlePrint(ctx, body);
                else
                    Write(response, 404, "text/plain", "not found");
            }
            catch (Exception ex)
            {
                WriteError(response, 500, ex.Message);
            }
            finally
            {
                try { response.Close(); } catch (Exception) { }
            }
        }

        // ---------- REST API ----------

        private void HandleApi(HttpListenerContext ctx, string relativeUrl, string body)
        {
            string expected = Hash(appSecretKey, relativeUrl);
            if (!string.Equals(ctx.Request.Headers["Hash"], expected, StringComparison.Ordinal))
            {
                WriteError(ctx.Response, 403, "Hash does not match the request");
                return;
            }
            string path = relativeUrl.Split('?')[0].Trim('/').ToLowerInvariant();
            var query = HttpUtility.ParseQueryString(relativeUrl.Contains("?") ? relativeUrl.Substring(relativeUrl.IndexOf('?') + 1) : string.Empty);
            if (path.StartsWith("v2/"))
                path = path.Substring(3);
            JToken request = string.IsNullOrWhiteSpace(body) ? JValue.CreateNull() : JToken.Parse(body);
            string khKod = ctx.Request.Headers["kh_kod"] ?? string.Empty;

            if (path == "images/getimage" || path == "images/getimageslistthumbnail" || path == "images/getgruthumbnail"
                || path == "images/getimageslistthumbnailmultiple" || path == "pdfs/getpdf")
            {
                byte[] bytes = path == "pdfs/getpdf" ? Pdf(request) : path == "images/getimageslistthumbnailmultiple" ? ThumbnailBatch(request) : Image(path, request);
                if (bytes == null)
                    WriteError(ctx.Response, 404, "No such image");
                else
                    Write(ctx.Response, 200, "application/octet-stream", bytes);
                return;
            }

            JToken result = Answer(path, request, query, khKod);
            if (result == null)
            {
                WriteError(ctx.Response, 404, "Unknown route " + path);
                return;
            }
            Write(ctx.Response, 200, "application/json; charset=utf-8", result.ToString(Formatting.None));
        }

        private JToken Answer(string path, JToken request, NameValueCollection query, string khKod)
        {
            switch (path)
            {
                case "aad/validateuser":
                    return SignIn(Str(request, "login") ?? query["username"], Str(request, "password") ?? query["password"]);
                case "aad/updateuser":
                    return UpdateUser(request);
                case "aad/checkuser":
                    return new JValue(FindUser(query["username"], query["password"]) != null);
                case "monitors/geterpavailability":
                    return new JValue(true);
                case "result/getresultuniversal":
                    return new JArray(Search(request["Query"]).Select(ToResult));
                case "result/getcrossreference":
                    return new JArray(CrossReferences(Str(request, "Tow")).Select(ToResult));
                case "productdetails/getproductdetails":
                    {
                        var product = Products().FirstOrDefault(p => Str(p, "Tow") == Str(request, "Tow"));
                        if (product == null)
                            throw new InvalidOperationException("No product " + Str(request, "Tow"));
                        return product["Details"] ?? new JObject();
                    }
                case "carmake/getallmakes":
                    return new JArray(Items("Makes").ToList());
                case "carmake/getmakesforwsk":
                    return new JArray(Items("Makes").Where(m => Str(m, "Wsk") == Str(request, "Wsk")));
                case "carmodel/getmodelsforwsk":
                    return new JArray(Items("Models").Where(m => Str(m, "Wsk") == Str(request, "Wsk")));
                case "cartype/getcartypesincatalogue":
                    return new JArray(Items("Types").Where(t => Str(t, "Wsk") == Str(request, "Wsk") && Str(t, "Mod") == Str(request, "Mod")));
                case "cartype/getcartypebyid":
                    return Items("Types").FirstOrDefault(t => Str(t, "Wsk") == Str(request, "Wsk") && Str(t, "Typ") == Str(request, "Typ")) ?? JValue.CreateNull();
                case "documents/getsellsdocuments":
                    return Documents("SellDocuments", request, khKod);
                case "documents/getordersdocuments":
                    return Documents("OrderDocuments", request, khKod);
                case "documents/getselldocumentitems":
                    return new JArray(Items("SellDocumentItems").Where(i => Str(i, "DocumentId") == Str(request, "DocumentId")).Select((i, n) =>
                    {
                        var product = Products().FirstOrDefault(p => Str(p, "Tow") == Str(i, "Tow"));
                        return new JObject { { "Elp", (n + 1).ToString() }, { "EtowKod", i["Tow"] }, { "Eindeks", Str(product, "Indeks") ?? Str(i, "Tow") },
                            { "Enazwa", Str(product, "Townazwa") }, { "Eilosc", Str(i, "Ilosc") }, { "Ecenaspr", i["Cena"] }, { "EvatPercent", i["Vat"] } };
                    }));
                case "documents/getorderdocumentitems":
                    return new JArray(Items("OrderDocumentItems").Where(i => Str(i, "DocumentId") == Str(request, "DocumentId")));
                case "images/getimageslist":
                    {
                        var product = Products().FirstOrDefault(p => Str(p, "Tow") == Str(request, "TowKod"));
                        return product != null && product["Images"] != null ? (JToken)new JArray(((JObject)product["Images"]).Properties().Select(p => p.Name)) : new JArray();
                    }
                case "kry/getkrytop":
                case "kry/getkryroot":
                    return new JArray(Items("KryTree").Select(g => new JObject { { "Naz", g["Naz"] }, { "Gru", g["Gru"] } }));
                case "kry/getkrygru":
                    {
                        var gru = Items("KryTree").FirstOrDefault(g => Str(g, "Gru") == Str(request, "Gru"));
                        return gru != null ? gru["Kat"] : new JArray();
                    }
                case "repairtimes/gettoprepairtimelist":
                    return new JArray(Items("RepairTimes").Where(r => (int)r["Level"] == 0));
                case "repairtimes/getrepairtimelist":
                    return new JArray(Items("RepairTimes").Where(r => (int)r["Level"] == (int)request["Level"] && Str(r, "ParentId") == Str(request, "Id")));
                case "erpezam/getezamkh":
                    return Items("Ezamkh").FirstOrDefault(e => Str(e, "Kth") == Str(request, "Kth")) ?? JValue.CreateNull();
                case "fir/returnfirlist":
                    return new JArray(Items("Firs").Where(f => Str(f, "Kraj") == query["kraj"]));
            }
            return MoreAnswers(path, request);
        }

        private JToken SignIn(string login, string password)
        {
            var user = FindUser(login, password);
            if (user == null)
                return JValue.CreateNull();
            string token = Guid.NewGuid().ToString("N");
            lock (tokens) tokens[token] = login;
            return new JObject
            {
                { "Username", user["Username"] },
                { "DisplayName", user["DisplayName"] },
                { "Email", user["Email"] },
                { "Roles", user["Roles"] },
                { "AccountEnabled", true },
                { "Token", token }
            };
        }

        private JToken FindUser(string login, string password)
        {
            return Items("Users").FirstOrDefault(u => Str(u, "Username") == login && Str(u, "Password") == password);
        }

        /// <summary>
        /// Index search ignores case and everything but letters and digits; product codes and
        /// barcodes match exactly; the automatic search tries all three.
        /// </summary>
        private IEnumerable<JToken> Search(JToken query)
        {
            int searchType = query != null && query["SearchType"] != null ? (int)query["SearchType"] : 0;
            var items = query == null || query["QueryItems"] == null ? new List<string>()
                : query["QueryItems"].Select(i => Str(i, "SearchString")).ToList();
            foreach (var product in Products())
            {
                bool byIndeks = items.Any(s => Normalize(s) == Normalize(Str(product, "Indeks")));
                bool byTow = items.Any(s => s == Str(product, "Tow"));
                bool byBarcode = product["Barcodes"] != null && product["Barcodes"].Any(b => items.Contains((string)b));
                bool match = searchType == 1 ? byIndeks : searchType == 2 ? byTow : searchType == 3 ? byBarcode
                    : byIndeks || byTow || byBarcode;
                if (match)
                    yield return product;
            }
        }

        private IEnumerable<JToken> CrossReferences(string tow)
        {
            var product = Products().FirstOrDefault(p => Str(p, "Tow") == tow);
            if (product == null || product["CrossReferences"] == null)
                return Enumerable.Empty<JToken>();
            var codes = product["CrossReferences"].Select(c => (string)c).ToList();
            return Products().Where(p => codes.Contains(Str(p, "Tow")));
        }

        private JToken Documents(string name, JToken request, string khKod)
        {
            DateTime from = (DateTime)request["DateFrom"], to = (DateTime)request["DateTo"];
            string kh = Str(request, "KhKod") ?? khKod;
            return new JArray(Items(name).Where(d => Str(d, "KhKod") == kh && (DateTime)d["DatW"] >= from && (DateTime)d["DatW"] <= to));
        }

        private byte[] Image(string path, JToken request)
        {
            string name = null;
            if (path == "images/getimage")
                name = Str(request, "ImageFilename");
            else if (path == "images/getimageslistthumbnail")
            {
                var product = Products().FirstOrDefault(p => Str(p, "Tow") == Str(request, "TowKod"));
                name = product != null && product["Images"] != null ? ((JObject)product["Images"]).Properties().Select(p => p.Name).FirstOrDefault() : null;
            }
            else
                name = request.Type == JTokenType.String ? "gru_" + (string)request : null;
            foreach (var product in Products().Concat(Items("GroupImages")))
            {
                var images = product["Images"] as JObject;
                if (images != null && name != null && images[name] != null)
                    return Convert.FromBase64String((string)images[name]);
            }
            return null;
        }

        private static JToken ToResult(JToken product)
        {
            var result = (JObject)product.DeepClone();
            result.Remove("Barcodes");
            result.Remove("CrossReferences");
            result.Remove("Images");
            result.Remove("Details");
            foreach (var name in new[] { "Cena", "Vat", "Stock", "Types", "Kry", "Pdfs" })
                result.Remove(name);
            return result;
        }

        // ---------- car-types files ----------

        /// <summary>
        /// {wsk}_{edition}_{lang}.json is the list of the kind's types; .md5 is the MD5 of that file.
        /// A file of another edition than the data file's is not there.
        /// </summary>
        private void HandleCarTypesFile(HttpListenerContext ctx, string name)
        {
            var m = Regex.Match(name, @"^([^_]+)_([^_]+)_([^_.]+)\.json(\.md5)?$");
            if (!m.Success || m.Groups[2].Value != (string)data["Edition"])
            {
                Write(ctx.Response, 404, "text/plain", "not found");
                return;
            }
            byte[] file = Encoding.UTF8.GetBytes(new JArray(Items("Types").Where(t => Str(t, "Wsk") == m.Groups[1].Value)).ToString(Formatting.None));
            if (m.Groups[4].Success)
            {
                using (var md5 = MD5.Create())
                    Write(ctx.Response, 200, "text/plain", BitConverter.ToString(md5.ComputeHash(file)).Replace("-", string.Empty).ToLowerInvariant());
            }
            else
                Write(ctx.Response, 200, "application/json", file);
        }

        // ---------- Explain service ----------

        [DataContract(Name = "ExplainResult", Namespace = "http://schemas.datacontract.org/2004/07/BrisaTia.REST.Services")]
        private class ExplainResult
        {
            [DataMember] public string RestUrl { get; set; }
            [DataMember] public string ErpPlUrl { get; set; }
            [DataMember] public string ErpEuUrl { get; set; }
            [DataMember] public string Explain_EDYCJA_ONLINE { get; set; }
            [DataMember] public string FleetMaxAttachmentSizeInMB { get; set; }
            [DataMember] public string[] CountriesWhereShowEDocForAllUsers { get; set; }
            [DataMember] public string[] KhAllowedForEDoc { get; set; }
            [DataMember] public string PageSizeForResultPricelist { get; set; }
            [DataMember] public string TestModeDB { get; set; }
            [DataMember] public string UpdateVin { get; set; }
        }

        private string ExplainEnvelope()
        {
            var result = new ExplainResult
            {
                RestUrl = BaseUrl + "api/",
                ErpPlUrl = BaseUrl + "ERPService.svc",
                ErpEuUrl = BaseUrl + "ERPService.svc",
                Explain_EDYCJA_ONLINE = (string)data["Edition"],
                FleetMaxAttachmentSizeInMB = "10",
                CountriesWhereShowEDocForAllUsers = new[] { "PL" },
                KhAllowedForEDoc = new string[0],
                PageSizeForResultPricelist = "50",
                TestModeDB = "TEST1,TEST2",
                UpdateVin = "T"
            };
            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("s", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                writer.WriteStartElement("s", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                writer.WriteStartElement("ExplainResponse", "http://brisatia.eu/Services/ExplainService");
                new DataContractSerializer(typeof(ExplainResult), "ExplainResult", "http://brisatia.eu/Services/ExplainService")
                    .WriteObject(writer, result);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        // ---------- helpers ----------

        public static string Hash(string key, string url)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key ?? string.Empty)))
                return BitConverter.ToString(hmac.ComputeHash(Encoding.UTF8.GetBytes(url ?? string.Empty))).Replace("-", string.Empty).ToLowerInvariant();
        }

        private IEnumerable<JToken> Products() { return Items("Products"); }

        private IEnumerable<JToken> Items(string name)
        {
            return (IEnumerable<JToken>)data[name] ?? Enumerable.Empty<JToken>();
        }

        private static string Str(JToken token, string name)
        {
            if (token == null || token.Type != JTokenType.Object || token[name] == null || token[name].Type == JTokenType.Null)
                return null;
            return token[name].ToString();
        }

        private static string Normalize(string s)
        {
            return s == null ? null : Regex.Replace(s, "[^A-Za-z0-9]", string.Empty).ToUpperInvariant();
        }

        private static void WriteError(HttpListenerResponse response, int status, string message)
        {
            Write(response, status, "application/json", new JObject { { "Message", message } }.ToString(Formatting.None));
        }

        private static void Write(HttpListenerResponse response, int status, string contentType, string text)
        {
            Write(response, status, contentType, Encoding.UTF8.GetBytes(text));
        }

        private static void Write(HttpListenerResponse response, int status, string contentType, byte[] bytes)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
