/*
 * Vehicle create, read, update and delete through the client, plus customer assignment, attribute
 * extraction and attachment download. Get and List pass each vehicle's JSON through Parse, which
 * deserializes the model and then copies the customer link and the
 * VehicleIdenUserSelectedAttributes entry into fields the serializer ignores. GetAttributes reads
 * the same entry as a generic map, and GetAttachments fetches each attachment's bytes with a
 * further request.
 */
using System.Collections.Generic;
using System.Linq;
using SysaLio.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SysaLio
{
	public class VehiclesApi : IApiCrud<Vehicle>
	{
		readonly PelveBexClient _c;
		public VehiclesApi(PelveBexClient client)
		{
			this._c = client;
		}

		public Vehicle Add(Vehicle vehicle)
		{
			return _c.Post<Vehicle>("vehicles", vehicle);
		}

		public List<Vehicle> List()
		{

			// A size of 1000000 asks for every vehicle in one response.
			var obj = JObject.Parse(_c.Get("vehicles?size=1000000"));
			var vehicles = new List<Vehicle>();
			foreach (var item in obj["_embedded"]["vehicles"])
			{
				// Each element is turned back into a string so Parse handles it exactly like a
				// single Get response.
				vehicles.Add(this.Parse(item.ToString()));
			}

			return vehicles;
		}

		public Vehicle Get(string id)
		{
			var result = _c.Get("vehicles/" + id);
			return this.Parse(result);
		}

		private Vehicle Parse(string json)
		{
			var vehicle = _c.DeserializeObject<Vehicle>(json);

			var obj = JObject.Parse(json);
			// A response without _links throws here. With a customer link, an href of /customers/7
			// becomes 7.
			if (obj["_links"]["customer"] != null)
			{
				vehicle.CustomerId = (string)obj["_links"]["customer"]["href"];
				vehicle.CustomerId = vehicle.CustomerId.Replace("/customers/", "");
			}

			if (obj["additionalAttributes"] != null)
			{
				// additionalAttributes is an array of key/value objects, and the first one keyed
				// VehicleIdenUserSelectedAttributes is used. Its value is a JSON string, hence the
				// second deserialization below.
				var s = obj["additionalAttributes"].FirstOrDefault(t => t["key"].ToString() == "VehicleIdenUserSelectedAttributes");
				if (s != null)
					vehicle.UserSelectedAttributes = _c.DeserializeObject<VehicleUserSelectedAttributes>((string)s["value"]);
			}

			return vehicle;
		}

		public Vehicle Assign(string customerId, Vehicle vehicle)
		{
			// Sends the same PUT as CustomersApi.Assign.
			return _c.Put<Vehicle>("customers/" + customerId + "/vehicles/" + vehicle.Id, vehicle);
		}

		public List<VehicleAttribute> GetAttributes(string id)
		{
			var obj = JObject.Parse(_c.Get("vehicles/" + id));
			var attr = obj["additionalAttributes"];
			// Returns null, not an empty list, when there are no additional attributes or no
			// matching entry.
			if (attr == null)
				return null;
			var props = attr.FirstOrDefault(t => t["key"].ToString() == "VehicleIdenUserSelectedAttributes");
			if (props == null)
				return null;
			// Takes the value of the entry's last property, so it relies on the value coming after
			// the key. A string value yields its raw JSON text.
			var s = props.Last.Last;

			// Example: an embedded text of {"MAKE":["A","B"]} gives one VehicleAttribute with Key
			// MAKE and Values A and B.
			return JsonConvert.DeserializeObject<Dictionary<string, List<string>>>(s.ToString()).Select(d => new VehicleAttribute() { Key = d.Key, Values = d.Value }).ToList();
		}

		public List<Attachment> GetAttachments(string vehicleId)
		{
			var result = JObject.Parse(_c.Get("vehicles/" + vehicleId + "/attachments"))["_embedded"]["attachments"].ToString();
			var list = _c.DeserializeObject<List<Attachment>>(result);
			// Each attachment costs one more sequential GET, so n attachments take n+1 requests,
			// and any failed download throws for the whole list.
			foreach (var item in list)
			{
				item.Content = _c.GetRaw("attachments/" + item.Id + "/content");
			}
			return list;

		}

		public Vehicle Update(Vehicle obj)
		{
			return _c.Put<Vehicle>("vehicles/" + obj.Id, obj);
		}

		public bool Delete(string id)
		{
			_c.Delete("vehicles/" + id);
			// True whenever the request did not throw.
			return true;
		}
	}
}
