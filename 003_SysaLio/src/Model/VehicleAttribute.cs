/*
 * Two shapes for the same user-selected vehicle attributes: a generic key with a list of values,
 * built by VehiclesApi.GetAttributes, and a fixed set of array properties, deserialized by
 * VehiclesApi.Parse.
 */
using System.Collections.Generic;

namespace SysaLio.Model
{
	public class VehicleAttribute
	{
		public string Key { get; set; }
		/// <summary>
		/// Holds every value listed for Key in the attribute map, in the order the JSON gives them.
		/// </summary>
		public List<string> Values { get; set; }
	}

	public class VehicleUserSelectedAttributes
	{
		public string[] VEH_TYPE { get; set; }
		public string[] DRIVE_TYPE { get; set; }
		public string[] DISPLACEMENT { get; set; }
		public string[] PROD_PERIOD { get; set; }
		public string[] MODEL { get; set; }
		public string[] MAKE { get; set; }
		public string[] POWERRANGE { get; set; }
		public string[] INTMR { get; set; }
		public string[] ENGINE_CODE { get; set; }
	}
}
