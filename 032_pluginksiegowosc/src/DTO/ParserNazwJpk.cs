/*
 * Enums for printed item content and goods-or-service type.
 */
using plugin_ksiegowosc.Logic;
using plugin_ksiegowosc.Logic.JPK;

namespace plugin_ksiegowosc.DTO
{
	public enum CoDrukowane
	{
		/// <summary>
		/// Values count up by one from 65, ending with Opis at 72.
		/// </summary>
		Nazwa2 = 65, Indeks = Nazwa2 + 1, IndeksNazwa = Indeks+ 1, IndeksNazwaOpis = IndeksNazwa + 1, IndeksOpis = IndeksNazwaOpis+1, Nazwa = IndeksOpis + 1, NazwaOpis = Nazwa+1, Opis = NazwaOpis+1
	}

	public enum TypTowaru
	{
		Towar = 1, 
		Usluga = 2
	}
}
