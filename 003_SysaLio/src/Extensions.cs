/*
 * Converts between DateTime and whole milliseconds since the UTC Unix epoch, the numeric form the
 * JSON date converter reads and writes.
 */
using System;

namespace SysaLio
{
	public static class Extensions
	{
		private static readonly DateTime year1970 = new DateTime( 1970, 1, 1, 0, 0, 0, DateTimeKind.Utc );

		public static long ToJavaScriptDate(this DateTime dateTime)
		{
			// Local times are moved to UTC first. Example: 1.5 seconds after the epoch gives 1500.
			return (long)Math.Floor((dateTime.ToUniversalTime() - year1970).TotalMilliseconds);
		}

		public static DateTime JavaScriptDateToDateTime(this long javaDate)
		{
			// The result's Kind is always Local, whatever the Kind of the value that was
			// converted.
			return year1970.AddMilliseconds(javaDate).ToLocalTime();
		}
	}
}
