/*
 * Pairs a Naz with a Gru. The constructor takes Naz first, although the debugger display shows Gru
 * first.
 */
using System.Diagnostics;

namespace SyroZa.Entities.Kry
{
	[DebuggerDisplay("[{Gru}] {Naz}")]
	public class NazGru : BaseEntity
	{
		public NazGru(string naz, string gru)
		{
			Naz = naz;
			Gru = gru;
		}

		public NazGru()
		{
		}

		public string Naz { get; set; }
		public string Gru { get; set; }
	}
}
