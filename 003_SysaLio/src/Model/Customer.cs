/*
 * Customer record exchanged as camelCase JSON by CustomersApi. Every field is a string except
 * Created, and string fields left null are omitted from request bodies.
 */
using System;

namespace SysaLio.Model
{
	public class Customer
	{
		public string Id { get; set; }
		public string CustomerNumber { get; set; }
		public string Company { get; set; }
		public string Title { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string Address { get; set; }
		public string PostalCode { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Country { get; set; }
		public string Phone { get; set; }
		public string PhoneMobile { get; set; }
		public string Email { get; set; }
		public string Fax { get; set; }
		public string Comment { get; set; }
		/// <summary>
		/// Not nullable, so a missing value deserializes as DateTime.MinValue, and it is always
		/// written when a customer is serialized.
		/// </summary>
		public DateTime Created { get; set; }
	}
}
