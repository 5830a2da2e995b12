// Stand-in for the catalogue's print WCF service (IPrintService, namespace
// http://brisatia.eu/Services/PrintService) at /PrintService.svc, SOAP 1.1 as basicHttpBinding sends it.
// It answers the sales-document printouts: GetPDokSpPdf and GetPDokSpPdfV2 (a PDF of the document),
// GetPDokSpXls and GetPDokSpXlsV2 (a spreadsheet of its lines), GetPDokSpXlsWithDokSpHeader and
// GetPDokSpXlsWithDokSpHeaderV2 (the same with the document's header). Any other operation gets a fault.
// The inputs are the ERP requests of the document and its lines, as the client builds them:
//   dokSpInput:  <DocumentElement><operation>dok_sp_by_id</operation><kh_kod>..</kh_kod><id>..</id></DocumentElement>
//   pDokSpInput: <DocumentElement><operation>p_dok_sp</operation><kh_kod>..</kh_kod><id>..</id></DocumentElement>
// The document (SellDocuments) and its lines (SellDocumentItems, with the products' index, name and unit)
// come from the data file; a document that is not the customer's (kh_kod) is not found. Line values, VAT
// and the totals are computed from the lines' quantity, net price and VAT rate.
// The PDF is a one-page PDF 1.4 in the standard Courier font (Polish letters through the font's encoding).
// The spreadsheet is an XML Spreadsheet 2003 (SpreadsheetML) workbook, which Excel and LibreOffice open as .xls.
// The printouts are in Polish; lang, the correction input (korDokSpByIdInput) and ShowTechnicalDescription
// are accepted and not used.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace BrisaTiaServerStub
{
    public partial class CatalogueServer
    {
        private static readonly XNamespace PrintNs = "http://brisatia.eu/Services/PrintService";
        private static readonly XNamespace PDokSpNs = "http://schemas.datacontract.org/2004/07/BrisaTia.REST.PrintServerModel.RequestIdentity.PDokSp";

        private class PrintLine
        {
            public string Indeks, Nazwa, Jmi;
            public decimal Ilosc, Cena, Netto, VatProcent, Vat;
        }

        private void HandlePrint(HttpListenerContext ctx, string body)
        {
            var call = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
            string operation = call.Name.LocalName;
            // The plain operations carry their parameters in the service's namespace, the V2 ones one
            // data-contract object whose members are in the contract's namespace.
            Func<string, string> arg = name =>
            {
                var e = call.Element(PrintNs + name) ?? call.Elements().SelectMany(p => p.Elements(PDokSpNs + (char.ToUpperInvariant(name[0]) + name.Substring(1)))).FirstOrDefault();
                return e == null || e.Value.Length == 0 ? null : e.Value;
            };
            try
            {
                byte[] file;
                switch (operation)
                {
                    case "GetPDokSpPdf":
                    case "GetPDokSpPdfV2":
                        file = DocumentPdf(FindPrintDocument(arg("dokSpInput"), "dok_sp_by_id"), PrintLines(arg("pDokSpInput")));
                        break;
                    case "GetPDokSpXls":
                    case "GetPDokSpXlsV2":
                        file = DocumentSheet(null, PrintLines(arg("pDokSpInput")));
                        break;
                    case "GetPDokSpXlsWithDokSpHeader":
                    case "GetPDokSpXlsWithDokSpHeaderV2":
                        file = DocumentSheet(FindPrintDocument(arg("dokSpInput"), "dok_sp_by_id"), PrintLines(arg("pDokSpInput")));
                        break;
                    default:
                        throw new InvalidOperationException("Operation " + operation + " is not available");
                }
                WriteSoapResult(ctx.Response, PrintNs, operation, Convert.ToBase64String(file));
            }
            catch (InvalidOperationException ex)
            {
                WriteSoapFault(ctx.Response, ex.Message);
            }
        }

        /// <summary>
        /// The sales document the ERP request names (operation, kh_kod and id), if it is the customer's.
        /// </summary>
        private JToken FindPrintDocument(string erpInput, string operation)
        {
            var request = XElement.Parse(erpInput ?? "<DocumentElement/>");
            if ((string)request.Element("operation") != operation)
                throw new InvalidOperationException("Expected the " + operation + " request");
            string id = (string)request.Element("id");
            var document = Items("SellDocuments").FirstOrDefault(d => Str(d, "Id") == id && Str(d, "KhKod") == (string)request.Element("kh_kod"));
            if (document == null)
                throw new InvalidOperationException("No document " + id);
            return document;
        }

        private List<PrintLine> PrintLines(string pDokSpInput)
        {
            string id = Str(FindPrintDocument(pDokSpInput, "p_dok_sp"), "Id");
            var lines = new List<PrintLine>();
            foreach (var item in Items("SellDocumentItems").Where(i => Str(i, "DocumentId") == id))
            {
                var product = Products().FirstOrDefault(p => Str(p, "Tow") == Str(item, "Tow"));
                var line = new PrintLine
                {
                    Indeks = Str(product, "Indeks") ?? Str(item, "Tow"),
                    Nazwa = Str(product, "Townazwa") ?? string.Empty,
                    Jmi = Str(product, "Jmi") ?? "szt",
                    Ilosc = (decimal)item["Ilosc"],
                    Cena = (decimal)item["Cena"],
                    VatProcent = (decimal)item["Vat"]
                };
                line.Netto = Math.Round(line.Ilosc * line.Cena, 2, MidpointRounding.AwayFromZero);
                line.Vat = Math.Round(line.Netto * line.VatProcent / 100, 2, MidpointRounding.AwayFromZero);
                lines.Add(line);
            }
            return lines;
        }

        private static string PrintMoney(decimal value) { return value.ToString("0.00", CultureInfo.InvariantCulture); }

        private static string PrintQuantity(decimal value) { return value.ToString("0.###", CultureInfo.InvariantCulture); }

        private string PrintCustomer(JToken document)
        {
            var user = Items("Users").FirstOrDefault(u => Str(u, "Username") == Str(document, "KhKod"));
            return Str(document, "KhKod") + (user != null ? " " + Str(user, "DisplayName") : string.Empty);
        }

        // ---------- PDF ----------

        // Byte codes 128.. of the font's encoding name these glyphs, so the Polish letters print.
        private const string PolishLetters = "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ";
        private const string PolishGlyphs = "/aogonek /cacute /eogonek /lslash /nacute /oacute /sacute /zacute /zdotaccent /Aogonek /Cacute /Eogonek /Lslash /Nacute /Oacute /Sacute /Zacute /Zdotaccent";

        private byte[] DocumentPdf(JToken document, List<PrintLine> lines)
        {
            var text = new List<string>
            {
                "Dokument sprzedaży " + Str(document, "Numer"),
                "Data wystawienia: " + ((DateTime)document["DatW"]).ToString("yyyy-MM-dd") + "   Data sprzedaży: " + ((DateTime)document["DatSpr"]).ToString("yyyy-MM-dd"),
                "Nabywca: " + PrintCustomer(document),
                string.Empty,
                string.Format("{0,-3}{1,-16}{2,-26}{3,7} {4,-4}{5,10}{6,5}{7,11}", "Lp", "Indeks", "Nazwa", "Ilość", "Jm", "Cena", "VAT", "Netto")
            };
            for (int i = 0; i < lines.Count; i++)
            {
                var l = lines[i];
                text.Add(string.Format("{0,-3}{1,-16}{2,-26}{3,7} {4,-4}{5,10}{6,5}{7,11}", i + 1, l.Indeks, l.Nazwa.Length > 25 ? l.Nazwa.Substring(0, 25) : l.Nazwa,
                    PrintQuantity(l.Ilosc), l.Jmi, PrintMoney(l.Cena), PrintQuantity(l.VatProcent) + "%", PrintMoney(l.Netto)));
            }
            string waluta = Str(document, "WalKod");
            decimal netto = lines.Sum(l => l.Netto), vat = lines.Sum(l => l.Vat);
            text.Add(string.Empty);
            text.Add("Razem netto: " + PrintMoney(netto) + " " + waluta);
            text.Add("VAT: " + PrintMoney(vat) + " " + waluta);
            text.Add("Razem brutto: " + PrintMoney(netto + vat) + " " + waluta);

            var content = new StringBuilder("BT /F1 9 Tf 11 TL 40 800 Td\n");
            foreach (var line in text)
                content.Append('(').Append(PdfString(line)).Append(") '\n");
            content.Append("ET\n");
            var latin1 = Encoding.GetEncoding("ISO-8859-1");
            byte[] stream = latin1.GetBytes(content.ToString());

            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding << /Type /Encoding /BaseEncoding /WinAnsiEncoding /Differences [128 " + PolishGlyphs + "] >> >>",
                "<< /Length " + stream.Length + " >>\nstream\n" + latin1.GetString(stream) + "endstream"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return latin1.GetBytes(pdf.ToString());
        }

        /// <summary>
        /// A PDF string of the text: \, ( and ) escaped, the Polish letters as the codes 128.. of the
        /// font's encoding, other characters outside ASCII as "?".
        /// </summary>
        private static string PdfString(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text)
            {
                int polish = PolishLetters.IndexOf(c);
                if (polish >= 0)
                    sb.Append((char)(128 + polish));
                else if (c == '\\' || c == '(' || c == ')')
                    sb.Append('\\').Append(c);
                else
                    sb.Append(c < 128 ? c : '?');
            }
            return sb.ToString();
        }

        // ---------- spreadsheet ----------

        private byte[] DocumentSheet(JToken document, List<PrintLine> lines)
        {
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            Func<object[], XElement> row = cells => new XElement(ss + "Row", cells.Select(c => new XElement(ss + "Cell",
                new XElement(ss + "Data", new XAttribute(ss + "Type", c is decimal || c is int ? "Number" : "String"),
                    c is decimal ? ((decimal)c).ToString(CultureInfo.InvariantCulture) : Convert.ToString(c, CultureInfo.InvariantCulture)))));
            var table = new XElement(ss + "Table");
            if (document != null)
            {
                table.Add(row(new object[] { "Dokument", Str(document, "Numer") }));
                table.Add(row(new object[] { "Data wystawienia", ((DateTime)document["DatW"]).ToString("yyyy-MM-dd") }));
                table.Add(row(new object[] { "Nabywca", PrintCustomer(document) }));
                table.Add(row(new object[] { "Waluta", Str(document, "WalKod") }));
                table.Add(new XElement(ss + "Row"));
            }
            table.Add(row(new object[] { "Lp", "Indeks", "Nazwa", "Ilość", "Jm", "Cena netto", "VAT %", "Wartość netto", "VAT", "Wartość brutto" }));
            for (int i = 0; i < lines.Count; i++)
            {
                var l = lines[i];
                table.Add(row(new object[] { i + 1, l.Indeks, l.Nazwa, l.Ilosc, l.Jmi, l.Cena, l.VatProcent, l.Netto, l.Vat, l.Netto + l.Vat }));
            }
            if (document != null)
            {
                decimal netto = lines.Sum(l => l.Netto), vat = lines.Sum(l => l.Vat);
                table.Add(row(new object[] { "Razem", "", "", "", "", "", "", netto, vat, netto + vat }));
            }
            var workbook = new XDocument(new XDeclaration("1.0", "utf-8", null),
                new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""),
                new XElement(ss + "Workbook", new XAttribute("xmlns", ss.NamespaceName), new XAttribute(XNamespace.Xmlns + "ss", ss.NamespaceName),
                    new XElement(ss + "Worksheet", new XAttribute(ss + "Name", "Dokument"), table)));
            using (var stream = new MemoryStream())
            {
                using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
                    workbook.Save(writer);
                return stream.ToArray();
            }
        }
    }
}
