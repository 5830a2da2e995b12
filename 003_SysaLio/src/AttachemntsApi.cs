/*
 * Reads and deletes attachment records through the shared PelveBexClient. Each list call takes the
 * array under _embedded.attachments from the response and deserializes it with the client's
 * settings.
 */
using System.Collections.Generic;
using SysaLio.Model;
using Newtonsoft.Json.Linq;

namespace SysaLio
{
	public class AttachemntsApi
	{
		readonly PelveBexClient _client;
		public AttachemntsApi(PelveBexClient client)
		{
			this._client = client;
		}

		public List<Attachment> List()
		{
			// A size of 1000000 asks for every attachment in one response. If _embedded or
			// attachments is absent, the indexer yields null and the ToString call throws.
			var result = JObject.Parse(_client.Get("attachments?size=1000000"))["_embedded"]["attachments"].ToString();
			return _client.DeserializeObject<List<Attachment>>(result);
		}

		public List<Attachment> ListForJobCard(string jobCardId)
		{
			var result = JObject.Parse(_client.Get("jobcards/" + jobCardId + "/attachments"))["_embedded"]["attachments"].ToString();
			return _client.DeserializeObject<List<Attachment>>(result);
		}

		public bool Delete(string id)
		{
			_client.Delete("attachments/" + id);
			// True whenever the request did not throw, since a failed request raises an exception
			// from the client.
			return true;
		}
	}
}
