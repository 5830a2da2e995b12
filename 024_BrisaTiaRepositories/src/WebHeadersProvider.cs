/*
 * Builds a fresh header set for every request. It resolves the current settings, customer and
 * sign-in state through InstanceFactory at call time, so those registrations must exist before the
 * first request is sent.
 */
using PririRix;
using PririRix.Communication;
using PririRix.Utils;
using BrisaTia.Repositories.AAD;
using System;
using System.Net;
using BrisaTia.Contracts;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Contracts.Model;
using BrisaTia.Shared;
using Microsoft.Win32;
using WPF.Core;

namespace BrisaTia.Repositories
{
    public class WebHeadersProvider : IWebHeadersProvider
    {
        private Func<string> langGetter;

        public WebHeadersProvider(Func<string> languageGetter)
        {
            langGetter = languageGetter;
        }

        public WebHeaderCollection GetHeaders(string url)
        {
            WebHeaderCollection res = new WebHeaderCollection();
            // Keyed on the relative path that WebApiRepository passes in, so the hash changes with
            // every action and query string.
            string hash = PririRix.Utils.Helpers.Hash(InstanceFactory.GetInstance<NetSettings>().AppSecretKey, url);
            res.Add("Hash", hash);
            res.Add("kh_kod", InstanceFactory.GetInstance<ICustomer>().KhKod);
            res.Add("kh_ksk", InstanceFactory.GetInstance<ICustomer>().KhKsk);
            res.Add("AppVersion", InstanceFactory.GetInstance<ISettings>().AppVersion);
            // Sent as True or False; a customer whose UserRoles is null counts as False.
            res.Add("TestMode", (InstanceFactory.GetInstance<ICustomer>().UserRoles?.Contains("ERPTestMode") ?? false).ToString());
            res.Add("lang", langGetter.Invoke());
            res.Add(HttpRequestHeader.Authorization, AadAuthenticator.Instance.HttpHeaderValue);
            
            return res;
        }
    }
}
