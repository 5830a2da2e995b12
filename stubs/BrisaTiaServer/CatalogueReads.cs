// Stand-in for the online catalogue's REST API, continued (see CatalogueServer.cs): stock and prices,
// results by vehicle type, price list and criteria, the price-list group tree and its producers, the
// criteria parameters, tyre dictionaries, PDFs, the search history, VINs, the error log, car types by
// KBA and engine code, the thumbnail batch and the e-order header. Answers are computed from
// catalogue.json; history, VINs, logged errors and e-orders are kept in memory while the server runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json.Linq;
using SyroZa.Entities;

namespace BrisaTiaServerStub
{
    public partial class CatalogueServer
    {
        private readonly List<JObject> history = new List<JObject>();
        private readonly List<JObject> orders = new List<JObject>();

        /// <summary>
        /// VINs sent by the client, each with the vehicle type it was given.
        /// </summary>
        public Dictionary<string, decimal> Vins { get; } = new Dictionary<string, decimal>();

        /// <summary>
        /// Errors the client logged, as the JSON it sent.
        /// </summary>
        public List<string> LoggedErrors { get; } = new List<string>();

        private JToken MoreAnswers(string path, JToken request)
        {
            if (path.StartsWith("tireskry/get"))
                return TireValues(path.Substring("tireskry/get".Length), request);
            switch (path)
            {
                case "stacen/getstacen":
                case "stacen/getsta":
                case "stacen/getcen":
                    {
                        var tows = ((request["Tow"] as JArray) ?? new JArray()).Select(t => (string)t).Concat(((request["TowWithQty"] as JObject) ?? new JObject()).Properties().Select(t => t.Name)).ToList();
                        return new JArray(Products().Where(p => tows.Contains(Str(p, "Tow"))).Select(p => StaCen(p, path != "stacen/getcen", path != "stacen/getsta")));
                    }
                case "result/getresultcatalogue":
                    {
                        var gens = (Str(request, "GroupGens") ?? string.Empty).Split(',');
                        return new JArray(Products().Where(p => p["Types"] != null && p["Types"].Any(t => (decimal)t == (decimal)request["TypeID"]) && gens.Contains(Str(p, "Atg"))).Select(ToResult));
                    }
                case "result/getresultpricelist":
                    return new JArray(Page(PriceListProducts(request).Where(p => string.IsNullOrEmpty(Str(request, "Kth")) || Str(p, "Pro") == Str(request, "Kth")), request).Select(ToResult));
                case "result/getresultcriteria":
                    {
                        var group = Items("KryTree").FirstOrDefault(g => Str(g, "Gru") == Str(request, "Gru"));
                        var kats = group == null ? new List<string>() : group["Kat"].Select(k => Str(k, "Kat")).ToList();
                        var products = Products().Where(p => kats.Contains(Str(p, "Atg")) && (request["KatInfParams"] == null || request["KatInfParams"].Type == JTokenType.Null
                            || request["KatInfParams"].All(kv => p["Kry"] != null && Str(p["Kry"], Str(kv, "Key")) == Str(kv, "Value"))));
                        return new JArray((request["GetAllResults"] != null && (bool)request["GetAllResults"] ? products : Page(products, request)).Select(ToResult));
                    }
                case "pricelist/gettreepricelistgru":
                    return new JArray(Items("PriceListGroups").ToList());
                case "pricelist/getresultpricelistgroup":
                    {
                        var products = PriceListProducts(request).Where(p => string.IsNullOrEmpty(Str(request, "Kth")) || Str(p, "Pro") == Str(request, "Kth")).ToList();
                        return new JArray(Items("PriceListGroups").Where(g => InGroup(g, Str(request, "Gru")) && products.Any(p => InGroup(p, Str(g, "Gru")))));
                    }
                case "kth/getallprod":
                    return Producers(Products());
                case "kth/getresultpricelistprod":
                    return Producers(PriceListProducts(request));
                case "kry/getkryparametry":
                    return new JArray(KryParams(request).Select(k => new JObject { { "Key", k["Inf"].ToString() }, { "Value", k["Naz"] } }));
                case "kry/getkryparametryinfinfo":
                    {
                        var chosen = request["InfInfo"];
                        var products = Products().Where(p => Str(p, "Atg") == Str(request, "Kat") && p["Kry"] != null
                            && (chosen == null || chosen.Type == JTokenType.Null || Str(p["Kry"], Str(chosen, "Key")) == Str(chosen, "Value")));
                        var values = KryParams(request).SelectMany(k => products.Select(p => Str(p["Kry"], Str(k, "Inf"))).Where(v => v != null).Distinct()
                            .Select(v => new JObject { { "Inf", k["Inf"].ToString() }, { "Info", v } }));
                        return new JArray((bool)request["SortList"] ? values.OrderBy(v => (string)v["Info"], StringComparer.Ordinal) : values);
                    }
                case "pdfs/newgetpdfslist":
                    {
                        var product = Products().FirstOrDefault(p => Str(p, "Tow") == Str(request, "TowKod"));
                        return new JArray(product != null && product["Pdfs"] != null ? ((JObject)product["Pdfs"]).Properties().Select(p => p.Name) : Enumerable.Empty<string>());
                    }
                case "history/addhistory":
                    lock (history) history.Add((JObject)request);
                    return JValue.CreateNull();
                case "history/clearhistory":
                    lock (history) history.RemoveAll(h => Str(h, "UserName") == Str(request, "UserName"));
                    return JValue.CreateNull();
                case "history/gethistory":
                    lock (history) return new JArray(history.Where(h => Str(h, "UserName") == Str(request, "UserName")).OrderByDescending(h => (DateTime)h["Data"]).ToList());
                case "vintyp/insertvin":
                    if (!Items("Types").Any(t => (decimal)t["Typ"] == (decimal)request["Typ"] && Str(t, "Wsk") == Str(request, "Wsk")))
                        throw new InvalidOperationException("No type " + Str(request, "Typ"));
                    lock (Vins) Vins[Str(request, "Vin")] = (decimal)request["Typ"];
                    return JValue.CreateNull();
                case "log/brisatiaonlinedotnet":
                    lock (LoggedErrors) LoggedErrors.Add(request.ToString(Newtonsoft.Json.Formatting.None));
                    Console.WriteLine("Client error: " + request.ToString(Newtonsoft.Json.Formatting.None));
                    return JValue.CreateNull();
                case "cartype/getcartypebyidforexternalcommand":
                    return Items("Types").FirstOrDefault(t => Str(t, "Wsk") == Str(request, "Wsk") && Str(t, "Typ") == Str(request, "Typ")) ?? JValue.CreateNull();
                case "cartype/getcartypesbykba":
                    return new JArray(Items("Types").Where(t => Str(t, "Wsk") == Str(request, "Wsk") && t["KbaList"] != null && t["KbaList"].Any(k => Normalize((string)k) == Normalize(Str(request, "Kba")))));
                case "cartype/getcartypesbymotkod":
                    return new JArray(Items("Types").Where(t => Str(t, "Wsk") == Str(request, "Wsk") && t["MotKodList"] != null && t["MotKodList"].Any(k => Normalize((string)k) == Normalize(Str(request, "Motkod")))));
                case "erpezam/getezamn":
                    return NewOrder(request);
            }
            return null;
        }

        /// <summary>
        /// Net (HN, DN) and gross (HB, DB) prices from the product's net price and VAT rate; the stock
        /// of each branch.
        /// </summary>
        private static JObject StaCen(JToken product, bool stock, bool price)
        {
            var result = new JObject { { "Tow", product["Tow"] } };
            if (price)
            {
                decimal net = (decimal)product["Cena"], vat = (decimal)product["Vat"];
                decimal gross = Math.Round(net * (100 + vat) / 100, 2, MidpointRounding.AwayFromZero);
                result["Price"] = new JObject { { "Tow", product["Tow"] }, { "HN", net }, { "HB", gross }, { "DN", net }, { "DB", gross }, { "Vat", vat } };
            }
            if (stock)
                result["Stock"] = new JArray(((JObject)product["Stock"]).Properties().Select(s => new JObject { { "Fir", s.Name }, { "QuantityNo", s.Value } }));
            return result;
        }

        /// <summary>
        /// A price-list group holds the products whose generic article (Atg) is among its Gens or
        /// those of a group under it; no group means every product.
        /// </summary>
        private bool InGroup(JToken productOrGroup, string gru)
        {
            if (string.IsNullOrEmpty(gru))
                return true;
            var groups = Items("PriceListGroups").ToList();
            var under = new List<string> { gru };
            for (int i = 0; i < under.Count; i++)
                under.AddRange(groups.Where(g => Str(g, "GruGru") == under[i]).Select(g => Str(g, "Gru")));
            if (productOrGroup["Gru"] != null)
                return under.Contains(Str(productOrGroup, "Gru"));
            return groups.Where(g => under.Contains(Str(g, "Gru"))).Any(g => (Str(g, "Gens") ?? string.Empty).Split(',').Contains(Str(productOrGroup, "Atg")));
        }

        /// <summary>
        /// Products of the query's price-list group whose index or name holds its search text.
        /// </summary>
        private IEnumerable<JToken> PriceListProducts(JToken request)
        {
            string text = Str(request, "SearchString");
            return Products().Where(p => InGroup(p, Str(request, "Gru")) && (string.IsNullOrEmpty(text) || Normalize(Str(p, "Indeks")).Contains(Normalize(text))
                || Str(p, "Townazwa").IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0));
        }

        /// <summary>
        /// Page PageNr (from 1) of PageSize results; no page size gives them all.
        /// </summary>
        private static IEnumerable<JToken> Page(IEnumerable<JToken> results, JToken request)
        {
            int size = request["PageSize"] != null ? (int)request["PageSize"] : 0;
            return size <= 0 ? results : results.Skip((Math.Max(1, (int)request["PageNr"]) - 1) * size).Take(size);
        }

        private static JArray Producers(IEnumerable<JToken> products)
        {
            return new JArray(products.GroupBy(p => Str(p, "Pro")).Select(g => new JObject { { "Kth", g.Key }, { "Naz", g.First()["Pronazwa"] } }));
        }

        /// <summary>
        /// The criteria parameters of the query's category, those of InfArray when it names any.
        /// </summary>
        private IEnumerable<JToken> KryParams(JToken request)
        {
            var infs = request["InfArray"] == null || request["InfArray"].Type == JTokenType.Null ? new List<string>() : request["InfArray"].Select(i => i.ToString()).ToList();
            var found = Items("KryParams").Where(k => Str(k, "Kat") == Str(request, "Kat") && (infs.Count == 0 || infs.Contains(Str(k, "Inf"))));
            return request["SortList"] != null && (bool)request["SortList"] ? found.OrderBy(k => Str(k, "Naz"), StringComparer.Ordinal) : found;
        }

        /// <summary>
        /// The values of one tyre dictionary held by the tyres that have every chosen value (Inf) of
        /// the other dictionaries.
        /// </summary>
        private JToken TireValues(string name, JToken request)
        {
            var values = data["TireValues"][name] as JObject;
            if (values == null)
                return null;
            var chosen = request["Inf"] == null || request["Inf"].Type == JTokenType.Null ? new List<string>() : request["Inf"].Select(i => i.ToString()).Where(i => values[i] == null).ToList();
            var held = Items("Tires").Where(t => chosen.All(c => t["Values"].Any(v => v.ToString() == c))).SelectMany(t => t["Values"].Select(v => v.ToString())).ToList();
            return new JObject(values.Properties().Where(p => held.Contains(p.Name)));
        }

        /// <summary>
        /// The e-order header for a customer with e-orders: a new id and ERP number, the customer's
        /// branch, the rest as sent.
        /// </summary>
        private JToken NewOrder(JToken request)
        {
            var kh = Items("Ezamkh").FirstOrDefault(e => Str(e, "Kth") == Str(request, "Kth"));
            if (kh == null)
                throw new InvalidOperationException("No e-orders for " + Str(request, "Kth"));
            lock (orders)
            {
                var order = new JObject
                {
                    { "KhKod", request["Kth"] }, { "FirKod", kh["FirKod"] }, { "RodDKod", request["Rod_d_kod"] }, { "SpoPlKod", request["Spo_pl_kod"] },
                    { "RodTrKod", request["Rod_tr_kod"] }, { "DataR", Str(request, "Dat_r") ?? DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) },
                    { "SpoRez", request["Spo_rez"] }, { "Id", (orders.Count + 1).ToString() }, { "Nr_brisatia", request["Nr_brisatia"] },
                    { "NrErp", string.Format(CultureInfo.InvariantCulture, "ZAM/{0:yyyy}/{1:000000}", DateTime.Today, orders.Count + 1) },
                    { "Asy", request["Asy"] }, { "Kom_erp", request["Kom_erp"] }
                };
                orders.Add(order);
                return order;
            }
        }

        /// <summary>
        /// The first image of each queried product as the client's ImageData list (BinaryFormatter);
        /// a product without images gets an empty one.
        /// </summary>
        private byte[] ThumbnailBatch(JToken request)
        {
            var list = new List<ImageData>();
            foreach (var query in request)
            {
                var product = Products().FirstOrDefault(p => Str(p, "Tow") == Str(query, "TowKod"));
                var image = product != null && product["Images"] != null ? ((JObject)product["Images"]).Properties().FirstOrDefault() : null;
                list.Add(new ImageData { ImageName = image != null ? image.Name : null, Content = image != null ? Convert.FromBase64String((string)image.Value) : new byte[0] });
            }
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, list);
                return stream.ToArray();
            }
        }

        private byte[] Pdf(JToken request)
        {
            foreach (var product in Products())
            {
                var pdfs = product["Pdfs"] as JObject;
                if (pdfs != null && pdfs[Str(request, "FileName")] != null)
                    return Convert.FromBase64String((string)pdfs[Str(request, "FileName")]);
            }
            return null;
        }
    }
}
