/*
 * Maps warehouse documents (DokN) to the value and row entries of the JPK_MAG WZ, RW, PZ and MM
 * sections. Each Wartosc method makes one entry per document from its header fields; each Wiersz
 * method asks the repository for that document's positions and makes one entry per position. WZ,
 * RW and PZ amounts and quantities are signed by Mnoznik from the document kind, while MM data is
 * copied as it is. Empty input gives an empty list, and every result is a fully built List rather
 * than a lazy sequence.
 */
using plugin_ksiegowosc.DTO;
using System.Collections.Generic;
using JPKMag;

namespace plugin_ksiegowosc.Logic.JPK
{
    public class MagMaper : IMagMaper
    {
        private readonly IRepo _repo;

        public MagMaper(IRepo repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// Any kind containing "K" is treated as a correction and gives -1, so "WZK" gives -1 and
        /// "WZ" gives 1.
        /// </summary>
        private int Mnoznik(string rodzajDokumentu)
        {
            if (!rodzajDokumentu.Contains("K"))
            {
                return 1;
            }
            return -1;
        }


        /// <summary>
        /// Each document costs one repository call for its positions; a document with no positions
        /// adds no rows.
        /// </summary>
        public IEnumerable<JPKWZWZWiersz> DajWzWiersz(IEnumerable<DokN> lista)
        {
            var wiersze = new List<JPKWZWZWiersz>();
            foreach (var dokument in lista)
            {
                var pozycje = _repo.DajPozycjeDokumentu(dokument);
                foreach (var pozycja in pozycje)
                {
                    var wiersz = new JPKWZWZWiersz
                    {
                        Numer2WZ = dokument.NUMER,
                        KodTowaruWZ = pozycja.Towar.INDEKS,
                        NazwaTowaruWZ = pozycja.Towar.NAZWAK,
                        IloscWydanaWZ = pozycja.ILOSC * Mnoznik(dokument.RODZAJ),
                        JednostkaMiaryWZ = pozycja.Towar.JMIKOD,
                        CenaJednWZ = pozycja.CENAZN,
                        WartoscPozycjiWZ = pozycja.WartoscNetto
                    };
                    wiersze.Add(wiersz);
                }
            }

            return wiersze;
        }

        public IEnumerable<JPKWZWZWartosc> DajWzWartosc(IEnumerable<DokN> lista)
        {
            var wartosci = new List<JPKWZWZWartosc>();
            // One entry per document; the header value is signed, so a WZK of 30 is reported as
            // -30.
            foreach (var dok in lista)
            {
                var wartosc = new JPKWZWZWartosc
                {
                    NumerWZ = dok.NUMER,
                    DataWZ = dok.DATADOK,
                    WartoscWZ = dok.WARTZN * Mnoznik(dok.RODZAJ),
                    DataWydaniaWZ = dok.DATADOK,
                    OdbiorcaWZ = dok.Kontrahent.NAZWAD,
                    NumerFaWZ = dok.NUMER_RAC,
                    DataFaWZ = dok.DATA_RAC ?? System.DateTime.MinValue,
                    DataFaWZSpecified = dok.DATA_RAC != null
                };

                wartosci.Add(wartosc);
            }

            return wartosci;
        }

        public IEnumerable<JPKRWRWWartosc> DajRwWartosc(IEnumerable<DokN> lista)
        {
            var wartosci = new List<JPKRWRWWartosc>();
            foreach (var dok in lista)
            {
                var wartosc = new JPKRWRWWartosc
                {
                    NumerRW = dok.NUMER,
                    DataRW = dok.DATADOK,
                    WartoscRW = dok.WARTZN * Mnoznik(dok.RODZAJ),
                    DataWydaniaRW = dok.DATADOK,
                    SkadRW = dok.Magazyn.MAGKOD,
                    DokadRW = dok.Kontrahent.MIASTO
                };

                wartosci.Add(wartosc);
            }

            return wartosci;
        }

        public IEnumerable<JPKRWRWWiersz> DajRwWiersz(IEnumerable<DokN> lista)
        {
            var wiersze = new List<JPKRWRWWiersz>();
            foreach (var dokument in lista)
            {
                // Same position lookup and signing as the WZ rows, mapped to RW fields.
                var pozycje = _repo.DajPozycjeDokumentu(dokument);
                foreach (var pozycja in pozycje)
                {
                    var wiersz = new JPKRWRWWiersz
                    {
                        Numer2RW = dokument.NUMER,
                        KodTowaruRW = pozycja.Towar.INDEKS,
                        NazwaTowaruRW = pozycja.Towar.NAZWAK,
                        IloscWydanaRW = pozycja.ILOSC * Mnoznik(dokument.RODZAJ),
                        JednostkaMiaryRW = pozycja.Towar.JMIKOD,
                        CenaJednRW = pozycja.CENAZN,
                        WartoscPozycjiRW = pozycja.WartoscNetto
                    };
                    wiersze.Add(wiersz);
                }
            }

            return wiersze;
        }

        public IEnumerable<JPKPZPZWartosc> DajPzWartosc(IEnumerable<DokN> lista)
        {
            var wartosci = new List<JPKPZPZWartosc>();
            foreach (var dok in lista)
            {
                var wartosc = new JPKPZPZWartosc
                {
                    NumerPZ = dok.NUMER,
                    DataPZ = dok.DATADOK,
                    WartoscPZ = dok.WARTZN * Mnoznik(dok.RODZAJ),
                    DataOtrzymaniaPZ = dok.DATA_RAC ?? dok.DATADOK,
                    Dostawca = dok.Kontrahent.NAZWAD,
                    NumerFaPZ = dok.NUMER_RAC,
                    DataFaPZ = dok.DATA_RAC ?? System.DateTime.MinValue,
                    DataFaPZSpecified = dok.DATA_RAC != null
                };

                wartosci.Add(wartosc);
            }

            return wartosci;
        }

        public IEnumerable<JPKPZPZWiersz> DajPzWiersz(IEnumerable<DokN> lista)
        {
            var wiersze = new List<JPKPZPZWiersz>();
            foreach (var dokument in lista)
            {
                // One repository call per document; quantities are signed by Mnoznik as for WZ and
                // RW.
                var pozycje = _repo.DajPozycjeDokumentu(dokument);
                foreach (var pozycja in pozycje)
                {
                    var wiersz = new JPKPZPZWiersz
                    {
                        Numer2PZ = dokument.NUMER,
                        KodTowaruPZ = pozycja.Towar.INDEKS,
                        NazwaTowaruPZ = pozycja.Towar.NAZWAK,
                        IloscPrzyjetaPZ = pozycja.ILOSC * Mnoznik(dokument.RODZAJ),
                        JednostkaMiaryPZ = pozycja.Towar.JMIKOD,
                        CenaJednPZ = pozycja.CENAZN,
                        WartoscPozycjiPZ = pozycja.WartoscNetto
                    };
                    wiersze.Add(wiersz);
                }
            }

            return wiersze;
        }

        public IEnumerable<JPKMMMMWartosc> DajMmWartosc(IEnumerable<DokN> lista)
        {
            var wartosci = new List<JPKMMMMWartosc>();
            foreach (var dok in lista)
            {
                var wartosc = new JPKMMMMWartosc
                {
                    NumerMM = dok.NUMER,
                    DataMM = dok.DATADOK,
                    WartoscMM = dok.WARTZN,
                    DataWydaniaMM = dok.DATADOK,
                    SkadMM = dok.TYP == "-" ? string.Empty : dok.Magazyn.MAGKOD
                };

                wartosci.Add(wartosc);
            }

            return wartosci;
        }

        public IEnumerable<JPKMMMMWiersz> DajMmWiersz(IEnumerable<DokN> lista)
        {
            var wiersze = new List<JPKMMMMWiersz>();
            foreach (var dokument in lista)
            {
                // Quantities are copied without a sign, unlike the WZ, RW and PZ rows.
                var pozycje = _repo.DajPozycjeDokumentu(dokument);
                foreach (var pozycja in pozycje)
                {
                    var wiersz = new JPKMMMMWiersz
                    {
                        Numer2MM = dokument.NUMER,
                        KodTowaruMM = pozycja.Towar.INDEKS,
                        NazwaTowaruMM = pozycja.Towar.NAZWAK,
                        IloscWydanaMM = pozycja.ILOSC,
                        JednostkaMiaryMM = pozycja.Towar.JMIKOD,
                        CenaJednMM = pozycja.CENAZN,
                        WartoscPozycjiMM = pozycja.WartoscNetto
                    };
                    wiersze.Add(wiersz);
                }
            }

            return wiersze;
        }
    }
}
