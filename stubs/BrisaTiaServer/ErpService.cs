// Stand-in for the catalogue's ERP WCF service (IERPService, namespace http://brisatia.eu/Services/ERPService)
// that 024's ERPDataAccessLayer calls at the ErpPlUrl the Explain service hands out: Execute(hash, input)
// and ExecuteF(hash, input) as SOAP 1.1 over HTTP (basicHttpBinding). The hash must be the one the client
// makes (HMAC-SHA256 of the input under the application key); a wrong one gets a SOAP fault. The input is
// an ERP XML request <DocumentElement><operation>...</operation>...</DocumentElement>; the answer is a
// <DocumentElement> computed from the data file: customer info (khinfo), user roles (getuserroles), the
// e-mail checks and the password changes, which change the users of the data file while the server runs.
// The directory's user update (REST aad/updateuser, which the ERP customer info feeds) changes the user's
// name, e-mail and branches. Sending a mail is a plain stand-in: the mail is kept in Mails and written to the console.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace BrisaTiaServerStub
{
    public partial class CatalogueServer
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace ErpNs = "http://brisatia.eu/Services/ERPService";
        private readonly Random random = new Random();

        /// <summary>
        /// Every mail the ERP service sent, as "address: text".
        /// </summary>
        public List<string> Mails { get; } = new List<string>();

        private void HandleErp(HttpListenerContext ctx, string body)
        {
            XElement call = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
            string operation = call.Name.LocalName;
            string input = (string)call.Element(ErpNs + "input");
            if (operation != "Execute" && operation != "ExecuteF")
                throw new InvalidOperationException("Unknown operation " + operation);
            if ((string)call.Element(ErpNs + "hash") != Hash(appSecretKey, input))
            {
                WriteSoapFault(ctx.Response, "Hash does not match the request");
                return;
            }
            string answer;
            try
            {
                XElement request;
                lock (data)
                {
                    request = XElement.Parse(input);
                    answer = ErpAnswer((string)request.Element("operation"), request).ToString(SaveOptions.DisableFormatting);
                }
            }
            catch (Exception ex)
            {
                WriteSoapFault(ctx.Response, ex.Message);
                return;
            }
            WriteSoapResult(ctx.Response, ErpNs, operation, answer);
        }

        private XElement ErpAnswer(string operation, XElement request)
        {
            switch (operation)
            {
                case "khinfo":
                    {
                        XElement khinfo = request.Element("khinfo") ?? request;
                        string khKod = (string)khinfo.Element("kh_kod");
                        // With odb_pla T the customer comes with its payer and the receivers it pays for.
                        bool related = (string)khinfo.Element("odb_pla") == "T";
                        var own = Items("Customers").FirstOrDefault(c => Str(c, "kh_kod") == khKod);
                        var records = own == null ? Enumerable.Empty<JToken>() : !related ? new[] { own }
                            : Items("Customers").Where(c => c == own || Str(c, "kh_pla") == khKod || Str(c, "kh_kod") == Str(own, "kh_pla"));
                        return Answer(records.Select(c => new XElement("khinfo",
                            ((JObject)c).Properties().Select(p => new XElement(p.Name, (string)p.Value)))));
                    }
                case "getuserroles":
                    {
                        var user = ErpUser((string)request.Element("username"));
                        return Answer(new XElement("result", string.Join(",", user["Roles"].Select(r => (string)r))));
                    }
                case "validateemailsyntax":
                    return Answer(new XElement("isValid", IsEmail((string)request.Element("email")) ? "T" : "N"));
                case "sendemailvalidationcode":
                    {
                        string email = (string)request.Element("email");
                        if (!IsEmail(email))
                            throw new ArgumentException("Invalid e-mail address " + email);
                        int code = random.Next(100000, 1000000);
                        SendMail(email, "Kod potwierdzenia adresu (" + request.Element("culture")?.Value + "): " + code);
                        return Answer(new XElement("code", code));
                    }
                case "validateemail":
                    {
                        var user = ErpUser((string)request.Element("username"));
                        bool valid = Str(user, "Email") == (string)request.Element("email") && user["EmailValid"] != null && (bool)user["EmailValid"];
                        return Answer(new XElement("isEmailValid", valid ? "T" : "N"));
                    }
                case "setemailvalid":
                    {
                        var user = ErpUser((string)request.Element("username"), (string)request.Element("kh_kod"));
                        user["Email"] = (string)request.Element("email");
                        user["EmailValid"] = true;
                        return Answer(new XElement("result", "OK"));
                    }
                case "changepassword":
                    {
                        var user = ErpUser((string)request.Element("username"), (string)request.Element("kh_kod"));
                        if (Str(user, "Password") != (string)request.Element("oldPassword"))
                            return Answer(new XElement("result", "WRONG_PASSWORD"));
                        user["Password"] = (string)request.Element("newPassword");
                        return Answer(new XElement("result", "OK"));
                    }
                case "resetpassword":
                    {
                        var user = ErpUser((string)request.Element("username"), (string)request.Element("kh_kod"));
                        if (Str(user, "Email") != (string)request.Element("email"))
                            return Answer(new XElement("result", "WRONG_EMAIL"));
                        user["Password"] = "Nowe" + random.Next(100000, 1000000) + "!";
                        SendMail(Str(user, "Email"), "Nowe hasło użytkownika " + Str(user, "Username") + ": " + Str(user, "Password"));
                        return Answer(new XElement("result", "OK"));
                    }
            }
            throw new InvalidOperationException("Unknown ERP operation " + operation);
        }

        private JToken UpdateUser(JToken request)
        {
            lock (data)
            {
                var user = ErpUser(Str(request, "Username"));
                user["DisplayName"] = request["DisplayName"];
                user["Email"] = request["Email"];
                user["KhFilie"] = request["KhFilie"];
                return new JObject
                {
                    { "Username", user["Username"] },
                    { "DisplayName", user["DisplayName"] },
                    { "Email", user["Email"] },
                    { "KhFilie", user["KhFilie"] },
                    { "Roles", user["Roles"] },
                    { "AccountEnabled", true }
                };
            }
        }

        private static XElement Answer(params object[] content)
        {
            return new XElement("DocumentElement", content);
        }

        /// <summary>
        /// The user of the data file with that login (and, where given, of that customer code).
        /// </summary>
        private JObject ErpUser(string username, string khKod = null)
        {
            var user = Items("Users").FirstOrDefault(u => Str(u, "Username") == username && (khKod == null || Str(u, "KhKod") == khKod));
            if (user == null)
                throw new ArgumentException("No user " + username + (khKod != null ? " of customer " + khKod : string.Empty));
            return (JObject)user;
        }

        private static bool IsEmail(string email)
        {
            return email != null && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[A-Za-z]{2,}$");
        }

        private void SendMail(string address, string text)
        {
            lock (Mails) Mails.Add(address + ": " + text);
            Console.WriteLine("Mail to " + address + ": " + text);
        }

        // The answer of a service operation: <operation>Response/<operation>Result in the service's namespace.
        private static void WriteSoapResult(HttpListenerResponse response, XNamespace ns, string operation, string result)
        {
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                new XElement(Soap + "Body",
                    new XElement(ns + (operation + "Response"), new XElement(ns + (operation + "Result"), result))));
            Write(response, 200, "text/xml; charset=utf-8", envelope.ToString(SaveOptions.DisableFormatting));
        }

        private static void WriteSoapFault(HttpListenerResponse response, string message)
        {
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                new XElement(Soap + "Body",
                    new XElement(Soap + "Fault",
                        new XElement("faultcode", "s:Client"),
                        new XElement("faultstring", message))));
            Write(response, 500, "text/xml; charset=utf-8", envelope.ToString(SaveOptions.DisableFormatting));
        }
    }
}
