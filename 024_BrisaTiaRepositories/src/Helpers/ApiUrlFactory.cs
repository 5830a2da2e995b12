/*
 * Builds lowercase controller/method API paths with an encoded query string, and stamps outgoing
 * WebClient requests with the current customer's identity headers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using BrisaTia.Contracts.Model;
using WPF.Core;

namespace BrisaTia.Repositories.Helpers
{
    [Obsolete]
    public static class ApiUrlFactory
    {
        /// <summary>
        /// For example, ("Aad", "UpdateUser", {lang=pl}) gives "aad/updateuser/?lang=pl", while a
        /// null or empty param leaves a trailing slash. Only values go through UrlEncode, and a key
        /// with no values is written as key=.
        /// </summary>
        public static string Create(string controller, string method, NameValueCollection param)
        {
            var newParam = new List<string>();
            if (param != null)
                foreach (var key in param.AllKeys)
                    foreach (var value in param.GetValues(key) ?? new[] {string.Empty})
                        newParam.Add(string.Format("{0}={1}", key, HttpUtility.UrlEncode(value)));

            var querystring = (newParam.Count > 0)
                ? "?" + string.Join("&", newParam)
                : string.Empty;

            return string.Join("/", controller.ToLower(), method.ToLower(), querystring);
        }

        public static void FillRequestHeaders(this System.Net.WebClient obj, string hash)
        {
            obj.Headers["Hash"] = hash;
            obj.Headers["kh_kod"] = InstanceFactory.GetInstance<ICustomer>().KhKod;
            obj.Headers["lang"] = "pl";
            obj.Headers["kh_ksk"] = InstanceFactory.GetInstance<ICustomer>().KhKsk;
            obj.Headers["AppVersion"] = InstanceFactory.GetInstance<ISettings>().AppVersion;
            // TestMode is "True" only when the customer's roles contain ERPTestMode; otherwise it
            // is "False".
            obj.Headers["TestMode"] = (InstanceFactory.GetInstance<ICustomer>().UserRoles != null
                                       &&
                                       InstanceFactory.GetInstance<ICustomer>()
                                                      .UserRoles.Contains("ERPTestMode")).ToString();
        }
    }
}
