using System;
using System.Linq;
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Model.Advantec;

namespace plugin_ksiegowosc.Logic.Advantec
{
    /// <summary>
    /// Maps a bill or a warehouse document with its lines to an Advantec document; amounts of a
    /// purchase are its purchase values.
    /// </summary>
    public class DocumentMaper : IDocumentMaper
    {
        private readonly IRepo _repo;

        public DocumentMaper(IRepo repo)
        {
            _repo = repo;
        }

        public Dokument MapToDokument(RacN r)
        {
            var zakup = r.TYP == "-" || r.TYP == "P";
            var dok = new Dokument();
            var n = dok.Naglowek;
            n.Id = (int)r.RACN;
            n.Typ = zakup ? "ZA" : "SP";
            n.Rok = r.DATARAC.Year.ToString();
            n.Kod = r.RODZAJ;
            n.Numer = r.NUMER;
            n.NumerOryginalu = r.KorygowanyRachunek ? r.KorygowanyRachunek.NumerRachunkuKorygowanego : null;
            n.KthKod = r.KH_KOD;
            n.KthNazwa = r.KTHNAZWA;
            n.KthAdres = $"{r.KTHADRES}, {r.KTHKODPOCZT} {r.KTHMIASTO}";
            n.KthNip = r.KTHNIP;
            n.DatWystawienia = r.DATARAC;
            if (zakup)
            {
                n.DatZakupu = r.DataSprzedazy;
                n.DataOryginalu = r.DATARAC;
                n.DataOtrzymaniaOryginalu = r.DATARAC;
            }
            else
            {
                n.DatSprzedazy = r.DataSprzedazy;
            }
            n.Termin = r.DATAPLAT;
            n.KwotanNetto = r.WartoscNetto;
            n.KwotaVat = r.WartoscVat;
            n.KwotaBrutto = r.WartoscBrutto;
            n.PlnNetto = zakup ? r.WARTZN : r.WARTSN;
            n.PlnBrutto = zakup ? r.WARTZB : r.WARTSB;
            n.PlnVat = n.PlnBrutto - n.PlnNetto;
            n.Waluta = r.Waluta?.WALKOD ?? "PLN";
            n.Kurs = r.WAL > 1 && r.Waluta != null ? r.Waluta.WART : 1;
            n.Koryg = r.KorygowanyRachunek ? 1 : 0;
            n.Przyczyna = r.KorygowanyRachunek ? r.KTHUWAGI.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0] : null;
            n.Anulow = r.DATAANUL.Year > 1900;
            n.Uwagi1 = r.KTHUWAGI;
            dok.Pozycje = _repo.DajPozycjeRachunku(r).Select((p, i) => new Position
            {
                IdDok = n.Id,
                Lp = i + 1,
                Lpp = p.LP,
                Index = p.INDEKS,
                Nazwa = p.NAZWA,
                Pkwiu = p.PKWIU,
                Ilosc = p.ILOSC,
                Mag = (int)r.MAG,
                Jm = p.JMIKOD,
                CenaDok = zakup ? p.CENAZN : p.CenaNetto,
                Waluta = n.Waluta,
                KursDok = n.Kurs,
                Kurs = n.Kurs,
                Cena = zakup ? p.CENAZN : p.CenaNetto,
                Upust = p.RABAT,
                Wartosc = zakup ? p.WartoscZakupuNetto : p.WartoscNetto,
                CVat = p.Vat?.KOD,
                Vat = zakup ? p.WartoscZakupuBrutto - p.WartoscZakupuNetto : p.WartoscVat,
                WartoscBrutto = zakup ? p.WartoscZakupuBrutto : p.WartoscBrutto,
                KthKod = r.KH_KOD,
                DataWystawienia = r.DATARAC
            }).ToList();
            return dok;
        }

        public Dokument MapToDokument(DokN d)
        {
            var dok = new Dokument();
            var n = dok.Naglowek;
            n.Id = (int)d.DOKN;
            n.Typ = d.TYP == "+" ? "PRZ" : "RO";
            n.Rok = d.DATADOK.Year.ToString();
            n.Kod = d.RODZAJ;
            n.Numer = d.NUMER;
            n.NumerOryginalu = string.IsNullOrWhiteSpace(d.NUMERZEW) ? null : d.NUMERZEW;
            n.KthKod = d.KH_KOD;
            n.KthNazwa = d.Kontrahent?.NAZWAD;
            n.KthAdres = d.Kontrahent == null ? null : $"{d.Kontrahent.ADRES}, {d.Kontrahent.KODPOCZT} {d.Kontrahent.MIASTO}";
            n.KthNip = d.Kontrahent?.NIP;
            n.DatWystawienia = d.DATADOK;
            n.KwotanNetto = n.PlnNetto = d.WARTZN;
            n.KwotaVat = n.PlnVat = d.WartoscVat;
            n.KwotaBrutto = n.PlnBrutto = d.WARTZB;
            n.Waluta = "PLN";
            n.Kurs = 1;
            n.Anulow = d.DATAANUL.Year > 1900;
            n.Uwagi1 = d.UWAGI;
            dok.Pozycje = _repo.DajPozycjeDokumentu(d).Select((p, i) => new Position
            {
                IdDok = n.Id,
                Lp = i + 1,
                Lpp = p.LP,
                Index = p.Towar?.INDEKS,
                Nazwa = p.Towar?.NAZWAK,
                Pkwiu = p.Towar?.PKWIU,
                Ilosc = p.ILOSC,
                Mag = (int)d.MAG,
                Jm = p.Towar?.JMIKOD,
                CenaDok = p.CENAZN,
                Waluta = "PLN",
                KursDok = 1,
                Kurs = 1,
                Cena = p.CENAZN,
                Wartosc = p.WartoscNetto,
                WartMag = p.WartoscNetto,
                CVat = p.Vat?.KOD,
                Vat = p.VatWartosc,
                WartoscBrutto = p.WartoscBrutto,
                KthKod = d.KH_KOD,
                DataWystawienia = d.DATADOK
            }).ToList();
            return dok;
        }
    }
}
