/*
 * Adds, lists, fetches and deletes task types on the taskTypes endpoint. Listing unwraps
 * _embedded.taskTypes from the response.
 */
using System.Collections.Generic;
using SysaLio.Model;
using Newtonsoft.Json.Linq;

namespace SysaLio
{
	public class TaskTypesApi
	{
		readonly PelveBexClient _c;

		public TaskTypesApi(PelveBexClient client)
		{
			this._c = client;
		}

		public TaskTypes Add(TaskTypes type)
		{
			return _c.Post<TaskTypes>("taskTypes", type);
		}

		public List<TaskTypes> List()
		{
			// No size parameter is sent, unlike the other list calls, so the server decides how
			// many types one response holds.
			var obj = JObject.Parse(_c.Get("taskTypes"));
			return _c.DeserializeObject<List<TaskTypes>>(obj["_embedded"]["taskTypes"].ToString());
		}

		public TaskTypes Get(string taskType)
		{
			// Any exception, whether a missing type, a network error or a parse error, is turned
			// into a null result.
			try
			{
				var result = _c.Get("taskTypes/" + taskType);
				return _c.DeserializeObject<TaskTypes>(result);
			}
			catch (System.Exception)
			{
				return null;
			}
		}

		public void Delete(string taskType)
		{
			_c.Delete("taskTypes/" + taskType);
		}
	}
}
