/*
 * One change-feed entry: which resource changed, and when it was created, last modified or
 * deleted.
 */
using System;

namespace SysaLio.Model
{
	public class Change
	{
		public string ResourceId { get; set; }
		public string ResourceName { get; set; }
		public DateTime CreatedAt { get; set; }
		public DateTime? LastModifiedAt { get; set; }
		public DateTime? DeletedAt { get; set; }
	}
}
