/*
 * Collects change records newer than a cutoff. It pages through the changes endpoint until an
 * empty page comes back, keeping entries whose latest timestamp, with milliseconds dropped, is
 * after the cutoff.
 */
using System;
using System.Collections.Generic;
using SysaLio.Model;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace SysaLio
{
	public class ChangesApi
	{
		readonly PelveBexClient _c;

		public ChangesApi(PelveBexClient client)
		{
			this._c = client;
		}

		public List<Change> GetAllChangesFrom(DateTime date)
		{
			var list = new List<Change>();
			int page = 0;
			// Pages of 20 are requested from page 0 upward, and a null or empty page ends the
			// loop.
			while (true)
			{
				var changes = GetPage(page, 20);
				if (changes == null || changes.Count == 0)
					break;
				foreach (var item in changes)
				{
					// Example: created 10:00:00.700 and modified 10:05:00.300 give 10:05:00, so a
					// cutoff of 10:04:59 keeps the entry. An equal time is skipped.
					if (Max(item.CreatedAt, item.DeletedAt, item.LastModifiedAt) > date)
						list.Add(item);
				}
				
				page++;
			}
			return list;
		}

		DateTime Max(params DateTime?[] dates)
		{
			// A null date becomes DateTime.MinValue so it never wins, and every other date loses
			// its millisecond part before the maximum.
			return dates.Max(d => d == null ? DateTime.MinValue : d.GetValueOrDefault().AddMilliseconds(-d.Value.Millisecond));
		}

		public List<Change> GetPage(int page, int pageSize = 20)
		{
			var result = JObject.Parse(_c.Get(string.Format("changes/?size={0}&page={1}", pageSize, page)))["_embedded"]["changes"].ToString();
			return _c.DeserializeObject<List<Change>>(result);
		}
	}
}
