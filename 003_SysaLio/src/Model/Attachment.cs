/*
 * Attachment metadata. Content stays empty until a separate raw download fills it, as
 * VehiclesApi.GetAttachments does.
 */
using System;

namespace SysaLio.Model
{
	public class Attachment
	{
		public string Id { get; set; }
		public string MimeType { get; set; }
		public string Path { get; set; }
		public DateTime Created { get; set; }

		public byte[] Content { get; set; }
	}
}
