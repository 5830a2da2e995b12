/*
 * Job card model. VehicleId and CustomerId are JsonIgnore with internal setters, filled by
 * JobCardApi.Get from response links and never sent to the server.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SysaLio.Model
{
	public class JobCard
	{
		[JsonIgnore]
		public string VehicleId { get; internal set; }
		[JsonIgnore]
		public string CustomerId { get; internal set; }

		/// <summary>
		/// The state is written and read by name, such as OPEN, rather than by number.
		/// </summary>
		[JsonConverter(typeof(StringEnumConverter))]
		public enum StateEnum
		{
			OPEN, FINISHED, CLOSED
		}

		public StateEnum? State { get; set; }
		public string Id { get; set; }
		public string AssignedEmployee { get; set; }
		public DateTime? Closed { get; set; }
		public DateTime? Created { get; set; }
		public int? Mileage { get; set; }
		public string Name { get; set; }
		public string OrderNr { get; set; }
		public string Comment { get; set; }
		public string CommentForReport { get; set; }
	}
}
