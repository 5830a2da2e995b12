/*
 * Data-access contracts. IRepo reads RacN and DokN headers for a date range and one magId, the
 * line items of a given header, advance numbers for a RacN and the Fir record. Two narrower
 * interfaces cover ZaliczkaInfo reads and ZapN and RapK reads for the same range and magId.
 */
using plugin_ksiegowosc.DTO;
using System;
using System.Collections.Generic;

namespace plugin_ksiegowosc.Logic
{
	public interface IRepo
	{
		// Rachunki
		List<RacN> DajRachunki(DateTime dataOd, DateTime dataDo, int magId, bool dataRealizacji = false);
		List<RacP> DajPozycjeRachunku(RacN rac);

		// Dokumenty
		List<DokN> DajDokumenty(DateTime dataOd, DateTime dataDo, int magId);
		IEnumerable<DokP> DajPozycjeDokumentu(DokN dokN);

		// Zaliczki
		IList<string> DajNumeryZaliczek(RacN racn);
		Fir DajDanePodmiotu();
	}

	public interface IRepoZam
	{
		List<ZaliczkaInfo> DajZamowieniaDoZaliczek(DateTime dataOd, DateTime dataDo, int magId);
	}
	
	public interface IRepoZap
	{
		List<ZapN> DajZaplatyDlaRaportow(DateTime dataOd, DateTime dataDo, int magId);
		List<RapK> DajRaporty(DateTime dataOd, DateTime dataDo, int magId);
	}
}
