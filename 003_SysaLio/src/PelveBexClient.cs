using System.Net;
using System.Net.Security;
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Serialization;
using System.IO;

namespace SysaLio
{
	public class PelveBexClient
	{
		protected JsonSerializerSettings JsonSerializerSettings { get; set; }

		readonly string _address;
		readonly string _password;
		public PelveBexClient(string address, string password)
		{
			_address = address;
			_password = password;
			ServicePointManager.ServerCertificateValidationCallback = (senderX, certificate, chain, sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; };
			this.JsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, DateFormatHandling = DateFormatHandling.MicrosoftDateFormat, ContractResolver = new CamelCasePropertyNamesContractResolver() };
			this.JsonSerializerSettings.Converters.Add(new JavaScriptDateFormatConverter());
		}

		public TResult Get<TResult>(string request)
		{
			return DeserializeObject<TResult>(Get(request));
		}

		public string Get(string request)
		{
			Uri uri = CreateFullAddress(request);

			using (var wc = new WebClient())
			{
				wc.Credentials = new NetworkCredential("pelvebex", _password);
				wc.Encoding = System.Text.Encoding.UTF8;
				wc.Headers.Add(HttpRequestHeader.ContentType, "application/json");
				return wc.DownloadString(uri);
			}
		}

		public byte[] GetRaw(string request)
		{
			Uri uri = CreateFullAddress(request);

			using (var wc = new WebClient())
			{
				wc.Credentials = new NetworkCredential("pelvebex", _password);
				wc.Encoding = System.Text.Encoding.UTF8;
				wc.Headers.Add(HttpRequestHeader.ContentType, "application/json");
				return wc.DownloadData(uri);
			}
		}

		internal TResult Post<TResult>(string request, object body)
		{
			return DeserializeObject<TResult>(UploadData(request, body, "POST"));
		}

		internal string UploadData(string request, object body, string method)
		{
			string json = "";
			Uri uri = CreateFullAddress(request);
			using (var wc = new WebClient())
			{
				wc.Credentials = new NetworkCredential("pelvebex", _password);
				wc.Encoding = System.Text.Encoding.UTF8;
				wc.Headers.Add(HttpRequestHeader.ContentType, "application/json");
				json = SerializeObject(body);
				try
				{
					json = wc.UploadString(uri, method, json);
				}
				catch (WebException webException)
				{
					if (webException.Response == null)
						throw;
					throw new PelveBexException(new StreamReader(webException.Response.GetResponseStream()).ReadToEnd());
				}
				return json;
			}
		}

		public string SerializeObject(object obj)
		{
			var formatting = new Formatting();
#if DEBUG
			formatting = Formatting.Indented;
#endif
			return JsonConvert.SerializeObject(obj, formatting, this.JsonSerializerSettings);
		}

		public TResult DeserializeObject<TResult>(string json)
		{
			return JsonConvert.DeserializeObject<TResult>(json, this.JsonSerializerSettings);
		}

		Uri CreateFullAddress(string request)
		{
			return new Uri(new Uri(_address), request);
		}

		public TResult Put<TResult>(string request, object body)
		{
			return DeserializeObject<TResult>(UploadData(request, body, "PUT"));
		}

		public void Delete(string request)
		{
			UploadData(request, null, "DELETE");
		}
	}
}
