/*
 * CelZlozenia marks a first filing or a correction. IFaMaper supplies the invoices, invoice rows,
 * subject and advance orders used for JPKFa output.
 */
using JPKFa;
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Model.JPK;
using System.Collections.Generic;

namespace plugin_ksiegowosc.Logic.JPK
{
	public enum CelZlozenia
	{
		Pierwsze = 1,
		Korekta = 2
	}
	public interface IFaMaper
	{
		IEnumerable<JPKFaktura> DajFaktury();
		IEnumerable<JPKFakturaWiersz> DajWiersze();
		JpkPodmiot DajPodmiot();
		IEnumerable<JPKZamowienie> DajZamowieniaDoZaliczek();
	}
}
