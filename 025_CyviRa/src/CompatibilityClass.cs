using System.Data;

namespace CyviRa
{
	/// <summary>
	/// Settings the host program hands in before the control is shown; every field is static and
	/// shared by all controls of the process.
	/// </summary>
	public static class CompatibilityClass
	{
		/// <summary>
		/// Where the repair times come from (the host's IC web service client).
		/// </summary>
		public static IRepairTimes RepairTimes;
	}

	/// <summary>
	/// Repair-time rows as DataTables. Top rows: level, id, name, nodetype, hassubnodes, hasinfos.
	/// Child rows add time (decimal), opetype and infos (the infos of an operation, read by
	/// GetInfosFromXml into rows id, time).
	/// </summary>
	public interface IRepairTimes
	{
		DataTable GetRepairTimesTop(string lang);
		DataTable GetRepairTimes(string lang, int type, string category, DataTable tows, DataTable genarts, int level, string id);
		DataTable GetRepairTimes(string lang, int type, string category, DataTable tows, DataTable genarts, string searchText, int level, string id);
		DataTable GetInfosFromXml(object infosXml);
	}
}
