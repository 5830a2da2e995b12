/*
 * Maps customer create, get, update, delete and list onto the customers endpoint, plus assigning a
 * vehicle to a customer. Single-object calls use the client's typed helpers, while List first
 * unwraps the embedded array.
 */
using System.Collections.Generic;
using SysaLio.Model;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace SysaLio
{
	public class CustomersApi : IApiCrud<Customer>
	{
		readonly PelveBexClient _c;
		public CustomersApi(PelveBexClient client)
		{
			this._c = client;
		}

		public Customer Add(Customer customer)
		{
			return _c.Post<Customer>("customers", customer);
		}

		public Customer Get(string id)
		{
			return _c.Get<Customer>("customers/" + id);
		}

		public Customer Update(Customer obj)
		{
			return _c.Put<Customer>("customers/" + obj.Id, obj);
		}

		public bool Delete(string id)
		{
			_c.Delete("customers/" + id);
			// True whenever the request did not throw.
			return true;
		}

		public List<Customer> List()
		{
			// The outer parse uses JsonConvert without the client's settings, and only the
			// customers array goes through them.
			var result = ((JObject)JsonConvert.DeserializeObject(_c.Get("customers?size=1000000")))["_embedded"]["customers"].ToString();
			return _c.DeserializeObject<List<Customer>>(result);
		}

		public Vehicle Assign(string customerId, Vehicle vehicle)
		{
			// The vehicle's Id is placed in the path, and the vehicle itself is sent as the PUT
			// body.
			return _c.Put<Vehicle>("customers/" + customerId + "/vehicles/" + vehicle.Id, vehicle);
		}
	}
}
