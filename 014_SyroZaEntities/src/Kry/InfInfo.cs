/*
 * Pairs an Inf code with its Info text. The parameterless constructor leaves both values null.
 */
using System.Diagnostics;

namespace SyroZa.Entities.Kry
{
	[DebuggerDisplay("[{Inf}] {Info}")]
	public class InfInfo
	{
		public InfInfo(string Inf, string Info)
		{
			this.Inf  = Inf;
			this.Info = Info;
		}

		public InfInfo()
		{
		}

		public string Inf { get; set; }
		public string Info { get; set; }
	}
}
