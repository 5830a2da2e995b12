/*
 * Pairs a Kat code with a Nazwa. Unlike InfNazwa, setting these does not call OnPropertyChanged.
 */
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Diagnostics;

namespace SyroZa.Entities.Kry
{
	[DebuggerDisplay("[{Kat}] {Nazwa}")]
    public class KatNazwa : BaseEntity
	{
		public string Kat { get; set; }
		public string Nazwa { get; set; }
	}
}
