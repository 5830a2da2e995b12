using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Model.Optima;

namespace plugin_ksiegowosc.Logic.Optima
{
    /// <summary>
    /// Builds the Optima XML document (contractors, VAT registers, other documents, settlements,
    /// cash and bank reports) for the target database and writes it.
    /// </summary>
    public class OptimaEksport : IEksporter<Dokument>
    {
        private readonly IRepo _repo;
        private readonly IRepoZap _repoZap;
        private readonly string _bazaDocelowa;
        private static readonly CultureInfo Ci = CultureInfo.InvariantCulture;

        public OptimaEksport(IRepo repo, IRepoZap repoZap, string bazaDocelowa)
        {
            _repo = repo;
            _repoZap = repoZap;
            _bazaDocelowa = bazaDocelowa;
        }

        public Dokument Eksport(EksportParametry par)
        {
            var info = new SekcjaInfo { Wersja = "2.00", BazaDocelowa = _bazaDocelowa };
            var dok = new Dokument();
            var kontrahenci = new List<Kth>();

            if (par.EksportujRachunki)
            {
                var rachunki = Filtrowanie.TylkoZatwierdzone(Filtrowanie.OdfiltrujWybrane(
                    _repo.DajRachunki(par.DataOd, par.DataDo, par.MagId, par.DataRealizacji), par.RodzajeRachunkow));
                kontrahenci.AddRange(rachunki.Where(r => r.Kontrahent != null).Select(r => r.Kontrahent));
                // Purchases (TYP '-' and 'P') go to the purchase register, everything else to the
                // sales register.
                var zakupy = rachunki.Where(r => r.TYP == "-" || r.TYP == "P").ToList();
                dok.Tag_DokumSprz = new XML_DokumSprz
                {
                    Tag_OptimaWersja = info.Wersja, Tag_BazaDoId = info.BazaDocelowa, Tag_BazaOdId = info.BazaZrodlowa,
                    Tag_LstDokumSprz = rachunki.Except(zakupy).Select(Sprzedaz).ToList()
                };
                dok.Tag_DokumZaku = new XML_DokumZaku
                {
                    Tag_OptimaWersja = info.Wersja, Tag_BazaDoId = info.BazaDocelowa, Tag_BazaOdId = info.BazaZrodlowa,
                    Tag_LstDokumZaku = zakupy.Select(Zakup).ToList()
                };
            }

            if (par.EksportujDokumenty)
            {
                var dokumenty = Filtrowanie.TylkoZatwierdzone(Filtrowanie.OdfiltrujWybrane(
                    _repo.DajDokumenty(par.DataOd, par.DataDo, par.MagId), par.RodzajeDokumentow));
                kontrahenci.AddRange(dokumenty.Where(d => d.Kontrahent != null).Select(d => d.Kontrahent));
                // Receipts (TYP '+') are other income documents, the rest other issue documents.
                dok.Tag_DokumInnePrzy = new XML_DokumPrzy
                {
                    Tag_OptimaWersja = info.Wersja, Tag_BazaDoId = info.BazaDocelowa, Tag_BazaOdId = info.BazaZrodlowa,
                    Tag_LstDokumPrzy = dokumenty.Where(d => d.TYP == "+").Select(Przychod).ToList()
                };
                dok.Tag_DokumInneRoz = new XML_DokumRoz
                {
                    Tag_OptimaWersja = info.Wersja, Tag_BazaDoId = info.BazaDocelowa, Tag_BazaOdId = info.BazaZrodlowa,
                    Tag_LstDokumRoz = dokumenty.Where(d => d.TYP != "+").Select(Rozchod).ToList()
                };
            }

            if (par.EksportujZaplaty)
            {
                dok.Rozliczenia = new RozliczeniaEksport(info).Eksport(_repoZap.DajZaplatyDlaRaportow(par.DataOd, par.DataDo, par.MagId));
                dok.RaportyKB = new RaportyKbEksport(info).Eksportuj(_repoZap.DajRaporty(par.DataOd, par.DataDo, par.MagId));
            }

            dok.Tag_Kontrahenci = new KontrahenciEksport(info).Eksport(kontrahenci);
            return dok;
        }

        public void Zapisz(Dokument dane, string file)
        {
            var xmlS = new XmlSerializer(typeof(Dokument));
            using (var writer = new StreamWriter(file, false, new UTF8Encoding(false)))
            {
                xmlS.Serialize(writer, dane);
            }
        }

        private static string Kwota(decimal kwota) => kwota.ToString("0.00", Ci);

        private static string Data(DateTime data) => data.ToString("yyyy-MM-dd");

        private static string Forma(string rodzajPlat) => RacN.RodzajPlatnosci(rodzajPlat).ToLower();

        private XML_JedenDokumSprz Sprzedaz(RacN r)
        {
            var pln = r.WAL <= 1;
            return new XML_JedenDokumSprz
            {
                Tag_IdZrodla = $"RACN_{r.RACN}",
                Tag_Rejestr = "SPRZEDAŻ",
                Tag_DataWystaw = Data(r.DATARAC),
                Tag_DataSprz = Data(r.DataSprzedazy),
                Tag_Termin = Data(r.DATAPLAT),
                Tag_Numer = r.NUMER.Replace(" ", "/"),
                Tag_Korekta = r.KorygowanyRachunek ? "Tak" : "Nie",
                Tag_KorektaNr = r.KorygowanyRachunek ? r.KorygowanyRachunek.NumerRachunkuKorygowanego.Replace(" ", "/") : null,
                Tag_Fiskalna = r.RODZAJ == "PF" || r.RODZAJ == "KPF" ? "Tak" : "Nie",
                Tag_Detaliczna = r.RODZAJ == "PF" || r.RODZAJ == "KPF" ? "Tak" : "Nie",
                Tag_Eksport = "nie",
                Tag_TypPodmiotu = "kontrahent",
                Tag_Podmiot = $"IC{r.KTH}",
                Tag_PodmiotNIP = r.KTHNIP,
                Tag_Nazwa1 = r.KTHNAZWA,
                Tag_NIP = r.KTHNIP,
                Tag_Kraj = r.KTHKRAJ,
                Tag_Ulica = r.KTHADRES,
                Tag_Miasto = r.KTHMIASTO,
                Tag_KodPocztowy = r.KTHKODPOCZT,
                Tag_Poczta = r.KTHMIASTO,
                Tag_OpisDokum = r.KTHUWAGI,
                Tag_FormaPlatnosci = Forma(r.RODZAJPLAT),
                Tag_Waluta = r.Waluta?.WALKOD ?? "PLN",
                Tag_WalutaKurs = pln ? null : r.Waluta?.WART.ToString("0.0000", Ci),
                Tag_Pozycja = r.Vat.Select(v => new XML_PozyDokumSprz
                {
                    Tag_StawkaVat = v.VATKOD,
                    Tag_StatusVat = "opodatkowana",
                    Tag_Netto = Kwota(v.WartoscNetto),
                    Tag_Vat = Kwota(v.WartoscVat),
                    Tag_NettoSys = Kwota(v.WARTSN),
                    Tag_VatSys = Kwota(v.WartoscVatPln),
                    Tag_RodzajSprz = "towary"
                }).ToList(),
                Tag_Platnosc = new List<XML_Platnosci_DokSprz>
                {
                    new XML_Platnosci_DokSprz
                    {
                        Tag_ZrodloId = $"RACN_{r.RACN}",
                        Tag_Termin = Data(r.DATAPLAT),
                        Tag_Forma = Forma(r.RODZAJPLAT),
                        Tag_KwotaPLN = Kwota(r.WartoscBrutto),
                        Tag_Kierunek = r.WartoscBrutto < 0 ? "rozchód" : "przychód",
                        Tag_Waluta = r.Waluta?.WALKOD ?? "PLN",
                        Tag_KwotaSysPLN = Kwota(r.WARTSB),
                        Tag_PodlegaRozlicz = "tak"
                    }
                },
                KodyJpk = (r.GTU ?? "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Distinct().Select(k => new KodJpk { Kod = k }).ToList()
            };
        }

        private XML_JedenDokumZaku Zakup(RacN r)
        {
            return new XML_JedenDokumZaku
            {
                Tag_IdZrodla = $"RACN_{r.RACN}",
                Tag_Rejestr = "ZAKUP",
                Tag_DataWystaw = Data(r.DATARAC),
                Tag_DataZaku = Data(r.DataSprzedazy),
                Tag_DataWplywu = Data(r.DATARAC),
                Tag_Termin = Data(r.DATAPLAT),
                Tag_Numer = r.NrOryginalu.Replace(" ", "/"),
                Tag_Korekta = r.KorygowanyRachunek ? "Tak" : "Nie",
                Tag_KorektaNr = r.KorygowanyRachunek ? r.KorygowanyRachunek.NumerRachunkuKorygowanegoOryginalny : null,
                Tag_Eksport = "nie",
                Tag_TypPodmiotu = "kontrahent",
                Tag_Podmiot = $"IC{r.KTH}",
                Tag_PodmiotNIP = r.KTHNIP,
                Tag_Nazwa1 = r.KTHNAZWA,
                Tag_NIP = r.KTHNIP,
                Tag_Kraj = r.KTHKRAJ,
                Tag_Ulica = r.KTHADRES,
                Tag_Miasto = r.KTHMIASTO,
                Tag_KodPocztowy = r.KTHKODPOCZT,
                Tag_Poczta = r.KTHMIASTO,
                Tag_OpisDokum = r.NUMER,
                Tag_FormaPlatnosci = Forma(r.RODZAJPLAT),
                Tag_Waluta = r.Waluta?.WALKOD ?? "PLN",
                Tag_Pozycja = r.Vat.Select(v => new XML_PozyDokumZaku
                {
                    Tag_StawkaVat = v.VATKOD,
                    Tag_StatusVat = "opodatkowana",
                    Tag_Netto = Kwota(v.WartoscNetto),
                    Tag_Vat = Kwota(v.WartoscVat),
                    Tag_NettoSys = Kwota(v.WARTZN),
                    Tag_VatSys = Kwota(v.WartoscVatPln),
                    Tag_RodzajZaku = "towary",
                    Tag_OdliczeniaVat = "tak"
                }).ToList(),
                Tag_Platnosc = new List<XML_Platnosci_DokZaku>
                {
                    new XML_Platnosci_DokZaku
                    {
                        Tag_ZrodloId = $"RACN_{r.RACN}",
                        Tag_Termin = Data(r.DATAPLAT),
                        Tag_Forma = Forma(r.RODZAJPLAT),
                        Tag_KwotaPLN = Kwota(r.WartoscBrutto),
                        Tag_Kierunek = r.WartoscBrutto < 0 ? "przychód" : "rozchód",
                        Tag_Waluta = r.Waluta?.WALKOD ?? "PLN",
                        Tag_KwotaSysPLN = Kwota(r.WARTZB),
                        Tag_PodlegaRozlicz = "tak"
                    }
                }
            };
        }

        private XML_JedenDokumPrzy Przychod(DokN d)
        {
            return new XML_JedenDokumPrzy
            {
                Tag_IdZrodla = $"DOKN_{d.DOKN}",
                Tag_Symbol_Dokum = d.RODZAJ,
                Tag_DataWystaw = Data(d.DATADOK),
                Tag_DataOperac = Data(d.DATADOK),
                Tag_DataWplywu = Data(d.DATADOK),
                Tag_Numer = d.NUMER.Replace(" ", "/"),
                Tag_NumerObcy = string.IsNullOrWhiteSpace(d.NUMERZEW) ? null : d.NUMERZEW,
                Tag_Rejestr = d.Magazyn?.MAGKOD,
                Tag_TypPodmiotu = "kontrahent",
                Tag_Podmiot = $"IC{d.KTH}",
                Tag_PodmiotNIP = d.Kontrahent?.NIP,
                Tag_Nazwa1 = d.Kontrahent?.NAZWAD,
                Tag_NIP = d.Kontrahent?.NIP,
                Tag_Kraj = d.Kontrahent?.KRAJ,
                Tag_Ulica = d.Kontrahent?.ADRES,
                Tag_Miasto = d.Kontrahent?.MIASTO,
                Tag_KodPocztowy = d.Kontrahent?.KODPOCZT,
                Tag_Kategoria = d.RODZAJ,
                Tag_OpisDokum = d.UWAGI,
                Tag_KwotaRazem = Kwota(d.WARTZN),
                Tag_Waluta = "PLN",
                Tag_KwotaRazemPLN = Kwota(d.WARTZN),
                Tag_Pozycja = new List<XML_PozyDokumPrzy>
                {
                    new XML_PozyDokumPrzy { Tag_Kategoria = d.RODZAJ, Tag_Kwota = Kwota(d.WARTZN), Tag_KwotaPLN = Kwota(d.WARTZN), Tag_Opis = d.NUMER }
                }
            };
        }

        private XML_JedenDokumRoz Rozchod(DokN d)
        {
            return new XML_JedenDokumRoz
            {
                Tag_IdZrodla = $"DOKN_{d.DOKN}",
                Tag_SymbolDokum = d.RODZAJ,
                Tag_DataWystaw = Data(d.DATADOK),
                Tag_DataOperac = Data(d.DATADOK),
                Tag_DataWplywu = Data(d.DATADOK),
                Tag_Numer = d.NUMER.Replace(" ", "/"),
                Tag_NumerObcy = string.IsNullOrWhiteSpace(d.NUMERZEW) ? null : d.NUMERZEW,
                Tag_Rejestr = d.Magazyn?.MAGKOD,
                Tag_TypPodmiotu = "kontrahent",
                Tag_Podmiot = $"IC{d.KTH}",
                Tag_PodmiotNIP = d.Kontrahent?.NIP,
                Tag_Nazwa1 = d.Kontrahent?.NAZWAD,
                Tag_NIP = d.Kontrahent?.NIP,
                Tag_Kraj = d.Kontrahent?.KRAJ,
                Tag_Ulica = d.Kontrahent?.ADRES,
                Tag_Miasto = d.Kontrahent?.MIASTO,
                Tag_KodPocztowy = d.Kontrahent?.KODPOCZT,
                Tag_Kategoria = d.RODZAJ,
                Tag_OpisDokum = d.UWAGI,
                Tag_KwotaRazem = Kwota(d.WARTZN),
                Tag_Waluta = "PLN",
                Tag_KwotaRazemPLN = Kwota(d.WARTZN),
                Tag_Pozycja = new List<XML_PozyDokumRoz>
                {
                    new XML_PozyDokumRoz { Tag_Kategoria = d.RODZAJ, Tag_Kwota = Kwota(d.WARTZN), Tag_KwotaPLN = Kwota(d.WARTZN), Tag_Opis = d.NUMER }
                }
            };
        }
    }
}
