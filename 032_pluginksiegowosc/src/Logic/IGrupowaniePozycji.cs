/*
 * Contract for grouping RacP line lists, either by user choice or automatically for a CoDrukowane
 * print mode.
 */
using plugin_ksiegowosc.DTO;
using System.Collections.Generic;

namespace plugin_ksiegowosc.Logic
{
	public interface IGrupowaniePozycji
	{
		List<RacP> Grupuj(List<RacP> pozycje, CoDrukowane kthWydruk);
		List<RacP> GrupowanieUzytkownika(List<RacP> pozycje);
		List<RacP> GrupowanieAutomatyczne(List<RacP> pozycje, CoDrukowane kthWydruk);
	}
}
