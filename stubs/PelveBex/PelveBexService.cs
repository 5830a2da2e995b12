// Stand-in for the PelveBex workshop service: an in-memory HAL/JSON server on 127.0.0.1 serving the routes
// the SysaLio client calls. It assigns ids, links vehicles to customers, job cards to vehicles, tasks and
// attachments to their owners, pages the collections, keeps one change-feed row per resource and answers
// 404/409/400 with a JSON error body. Dates are epoch milliseconds. The job card report is plain text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PelveBexServer
{
	public class PelveBexService : IDisposable
	{
		/// <summary>
		/// One stored resource; deleted ones stay as rows of the change feed.
		/// </summary>
		class Resource
		{
			public string Collection;
			public string Id;
			public JObject Body;
			public Dictionary<string, string> Links = new Dictionary<string, string>();
			public byte[] Content;
			public long CreatedAt;
			public long? LastModifiedAt;
			public long? DeletedAt;
			public string Path { get { return "/" + Collection + "/" + Id; } }
		}

		class HttpError : Exception
		{
			public readonly int Status;
			public HttpError(int status, string message) : base(message) { Status = status; }
		}

		static readonly string[] Collections = { "customers", "vehicles", "jobcards", "tasks", "taskTypes", "attachments" };
		// The link name a child resource carries towards its owner.
		// Task enums arrive as ordinals and are kept by name, as in the client's Task.StateEnum and ResultCodeEnum.
		static readonly Dictionary<string, string[]> TaskEnums = new Dictionary<string, string[]>
		{
			{ "state", new[] { "ACTIVE", "FINISHED", "INTERRUPTED", "NEW", "UNDEF", "UNFINISHED", "LOCKED" } },
			{ "resultCode", new[] { "UNDEFINED", "OK", "WARNING", "ERROR", "FATAL", "ABORTED", "OVERFLOW", "TIMEOUT" } }
		};
		static readonly Dictionary<string, string> OwnerRel = new Dictionary<string, string> { { "customers", "customer" }, { "vehicles", "vehicle" }, { "jobcards", "jobcard" } };

		readonly HttpListener _listener = new HttpListener();
		readonly string _password;
		readonly List<Resource> _resources = new List<Resource>();
		readonly object _lock = new object();
		int _nextId = 1;
		Thread _thread;

		public string Address { get; private set; }

		public PelveBexService(int port, string password)
		{
			_password = password;
			Address = "http://127.0.0.1:" + port + "/";
			_listener.Prefixes.Add(Address);
		}

		public void Start()
		{
			_listener.Start();
			_thread = new Thread(Serve) { IsBackground = true };
			_thread.Start();
		}

		public void Dispose()
		{
			_listener.Close();
		}

		void Serve()
		{
			while (_listener.IsListening)
			{
				HttpListenerContext context;
				try { context = _listener.GetContext(); }
				catch (Exception) { return; }
				try { Handle(context); }
				catch (Exception) { }
			}
		}

		void Handle(HttpListenerContext context)
		{
			var request = context.Request;
			var response = context.Response;
			int status = 200;
			byte[] body;
			string contentType = "application/hal+json;charset=UTF-8";
			try
			{
				// The listener stays anonymous (Mono's Basic listener drops the client's signed-in retry); the
				// Authorization header is checked here.
				if (_password != null && request.Headers["Authorization"] != "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("pelvebex:" + _password)))
				{
					response.AddHeader("WWW-Authenticate", "Basic realm=\"PelveBex\"");
					throw new HttpError(401, "Bad credentials");
				}
				string text;
				using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
					text = reader.ReadToEnd();
				var segments = request.Url.AbsolutePath.Trim('/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
				object result;
				lock (_lock)
					result = Route(request.HttpMethod, segments, request.QueryString, text, ref status, ref contentType);
				body = result as byte[] ?? Encoding.UTF8.GetBytes(result == null ? "" : ((JToken)result).ToString(Formatting.None));
			}
			catch (HttpError e)
			{
				status = e.Status;
				body = Error(status, e.Message, request.Url.AbsolutePath);
			}
			catch (Exception e)
			{
				status = 500;
				body = Error(status, e.Message, request.Url.AbsolutePath);
			}
			response.StatusCode = status;
			response.ContentType = contentType;
			response.ContentLength64 = body.Length;
			response.OutputStream.Write(body, 0, body.Length);
			response.Close();
		}

		static byte[] Error(int status, string message, string path)
		{
			var error = new JObject { ["timestamp"] = Now(), ["status"] = status, ["error"] = ((HttpStatusCode)status).ToString(), ["message"] = message, ["path"] = path };
			return Encoding.UTF8.GetBytes(error.ToString(Formatting.None));
		}

		object Route(string method, string[] s, System.Collections.Specialized.NameValueCollection query, string text, ref int status, ref string contentType)
		{
			if (s.Length == 0 || (s[0] != "changes" && !Collections.Contains(s[0])))
				throw new HttpError(404, "No resource at /" + string.Join("/", s));
			if (s[0] == "changes" && s.Length == 1 && method == "GET")
				return Page("changes", _resources.Select(ChangeRow), query);
			if (s[0] != "changes" && s.Length == 1 && method == "GET")
				return Page(s[0], Live(s[0]).Select(Render), query);
			if (s[0] != "changes" && s.Length == 1 && method == "POST")
			{
				status = 201;
				return Render(Create(s[0], ReadBody(text), null));
			}
			var item = s.Length > 1 ? Find(s[0], s[1]) : null;
			if (s.Length == 2)
			{
				switch (method)
				{
					case "GET":
						return Render(item);
					case "PUT":
						Merge(item, ReadBody(text));
						return Render(item);
					case "DELETE":
						Delete(item);
						status = 204;
						return null;
				}
			}
			else if (s.Length == 3 && Collections.Contains(s[2]) && OwnerRel.ContainsKey(s[0]))
			{
				if (method == "GET")
					return new JObject { ["_embedded"] = new JObject { [s[2]] = new JArray(Children(item, s[2]).Select(Render)) } };
				if (method == "POST")
				{
					status = 201;
					return Render(Create(s[2], ReadBody(text), item));
				}
			}
			else if (s.Length == 3 && s[0] == "attachments" && s[2] == "content" && method == "GET")
			{
				contentType = (string)item.Body["mimeType"] ?? "application/octet-stream";
				return item.Content ?? new byte[0];
			}
			else if (s.Length == 3 && s[0] == "jobcards" && s[2] == "report" && method == "GET")
			{
				contentType = "text/plain;charset=UTF-8";
				return Encoding.UTF8.GetBytes(Report(item));
			}
			else if (s.Length == 4 && s[0] == "customers" && s[2] == "vehicles" && method == "PUT")
			{
				// Assigns the vehicle to the customer and stores the vehicle fields sent with it.
				var vehicle = Find("vehicles", s[3]);
				vehicle.Links["customer"] = item.Path;
				Merge(vehicle, ReadBody(text));
				return Render(vehicle);
			}
			throw new HttpError(405, "Request method '" + method + "' not supported at /" + string.Join("/", s));
		}

		static long Now()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}

		static JObject ReadBody(string text)
		{
			try
			{
				var body = JsonConvert.DeserializeObject(text, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }) as JObject;
				if (body != null)
					return body;
			}
			catch (JsonException) { }
			throw new HttpError(400, "The request body is not a JSON object");
		}

		IEnumerable<Resource> Live(string collection)
		{
			return _resources.Where(r => r.DeletedAt == null && r.Collection == collection);
		}

		Resource Find(string collection, string id)
		{
			var item = Live(collection).FirstOrDefault(r => r.Id == id);
			if (item == null)
				throw new HttpError(404, collection + "/" + id + " not found");
			return item;
		}

		IEnumerable<Resource> Children(Resource owner, string collection)
		{
			return Live(collection).Where(r => r.Links.ContainsKey(OwnerRel[owner.Collection]) && r.Links[OwnerRel[owner.Collection]] == owner.Path);
		}

		Resource Create(string collection, JObject body, Resource owner)
		{
			Names(collection, body);
			var item = new Resource { Collection = collection, Body = body, CreatedAt = Now() };
			if (collection == "taskTypes")
			{
				item.Id = (string)body["taskType"];
				if (string.IsNullOrEmpty(item.Id))
					throw new HttpError(400, "taskType is required");
				if (Live(collection).Any(r => r.Id == item.Id))
					throw new HttpError(409, "Task type " + item.Id + " already exists");
			}
			else
				item.Id = (_nextId++).ToString();
			if (collection == "attachments")
			{
				// The file travels as base64 in "content" and is served apart from the resource.
				item.Content = body["content"] == null ? new byte[0] : Convert.FromBase64String((string)body["content"]);
				body.Remove("content");
			}
			body.Remove("id");
			body.Remove("_links");
			body["created"] = item.CreatedAt;
			if (owner != null)
			{
				item.Links[OwnerRel[owner.Collection]] = owner.Path;
				// A job card belongs to the customer the vehicle belongs to when it is opened.
				if (collection == "jobcards" && owner.Links.ContainsKey("customer"))
					item.Links["customer"] = owner.Links["customer"];
			}
			_resources.Add(item);
			return item;
		}

		void Merge(Resource item, JObject body)
		{
			// Fields left out of the request keep their stored values; the id and creation date stay.
			Names(item.Collection, body);
			foreach (var property in body.Properties())
			{
				if (property.Name == "id" || property.Name == "created" || property.Name == "_links" || property.Name == "content")
					continue;
				if (property.Value.Type == JTokenType.Null)
					item.Body.Remove(property.Name);
				else
					item.Body[property.Name] = property.Value;
			}
			item.LastModifiedAt = Now();
		}

		static void Names(string collection, JObject body)
		{
			foreach (var e in TaskEnums)
			{
				var value = body[e.Key];
				if (collection == "tasks" && value != null && value.Type == JTokenType.Integer)
				{
					if ((long)value < 0 || (long)value >= e.Value.Length)
						throw new HttpError(400, e.Key + " " + value + " is not valid");
					body[e.Key] = e.Value[(int)value];
				}
			}
		}

		void Delete(Resource item)
		{
			// A resource that others still link to can't go; its attachments go with it.
			var user = _resources.FirstOrDefault(r => r.DeletedAt == null && r.Collection != "attachments" && r.Links.ContainsValue(item.Path));
			if (user != null)
				throw new HttpError(409, item.Path + " is still used by " + user.Path);
			foreach (var attachment in _resources.Where(r => r.DeletedAt == null && r.Links.ContainsValue(item.Path)))
				attachment.DeletedAt = Now();
			item.DeletedAt = Now();
		}

		static JObject Render(Resource item)
		{
			var o = (JObject)item.Body.DeepClone();
			o["id"] = item.Id;
			var links = new JObject { ["self"] = new JObject { ["href"] = item.Path } };
			foreach (var link in item.Links)
				links[link.Key] = new JObject { ["href"] = link.Value };
			o["_links"] = links;
			return o;
		}

		static JObject ChangeRow(Resource item)
		{
			var o = new JObject { ["resourceId"] = item.Id, ["resourceName"] = item.Collection, ["createdAt"] = item.CreatedAt };
			if (item.LastModifiedAt != null)
				o["lastModifiedAt"] = item.LastModifiedAt;
			if (item.DeletedAt != null)
				o["deletedAt"] = item.DeletedAt;
			return o;
		}

		static JObject Page(string name, IEnumerable<JObject> rows, System.Collections.Specialized.NameValueCollection query)
		{
			// Spring-style paging: page from 0, 20 rows unless "size" asks otherwise.
			int size, number;
			if (!int.TryParse(query["size"], out size) || size < 1)
				size = 20;
			if (!int.TryParse(query["page"], out number) || number < 0)
				number = 0;
			var all = rows.ToList();
			return new JObject
			{
				["_embedded"] = new JObject { [name] = new JArray(all.Skip((int)Math.Min((long)number * size, int.MaxValue)).Take(size)) },
				["page"] = new JObject { ["size"] = size, ["totalElements"] = all.Count, ["totalPages"] = (all.Count + (long)size - 1) / size, ["number"] = number }
			};
		}

		string Report(Resource card)
		{
			var b = card.Body;
			var text = new StringBuilder();
			text.AppendLine("JOB CARD " + b["name"] + " (order " + b["orderNr"] + ", id " + card.Id + ")");
			text.AppendLine("State: " + b["state"] + "   Mileage: " + b["mileage"] + "   Employee: " + b["assignedEmployee"]);
			Resource owner;
			if (card.Links.ContainsKey("vehicle") && (owner = _resources.FirstOrDefault(r => r.Path == card.Links["vehicle"])) != null)
				text.AppendLine("Vehicle: " + owner.Body["make"] + " " + owner.Body["model"] + "  " + owner.Body["licensePlate"] + "  VIN " + owner.Body["vin"]);
			if (card.Links.ContainsKey("customer") && (owner = _resources.FirstOrDefault(r => r.Path == card.Links["customer"])) != null)
				text.AppendLine("Customer: " + owner.Body["company"] + " " + owner.Body["firstName"] + " " + owner.Body["lastName"]);
			text.AppendLine("Tasks:");
			foreach (var task in Children(card, "tasks"))
			{
				var type = task.Body["taskType"] as JObject;
				text.AppendLine("  - " + (type == null ? "" : type["taskType"] + " " + type["taskInfo"]) + " " + task.Body["description"] + "  state " + task.Body["state"] + "  result " + task.Body["resultCode"] + "  " + task.Body["commentForReport"]);
			}
			text.AppendLine("Comment: " + b["commentForReport"]);
			return text.ToString();
		}
	}
}
