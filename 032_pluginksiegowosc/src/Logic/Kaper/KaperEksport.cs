/*
 * Builds an XML export of invoices and their counterparties for an accounting import with the root
 * element MAGIK_EKSPORT. Eksport reads invoices for a date range and warehouse, filters them by
 * the chosen kinds, turns each into a Dokument and then adds one Kontrahent per distinct
 * counterparty. Every document handler first calls Wspolne, which fills the header and VAT rows.
 * It then overrides fields for its own kind. Zapisz serializes the finished model to a file.
 */
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Model.Kaper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MagikEksport = plugin_ksiegowosc.Model.Kaper.MagikEksport;

namespace plugin_ksiegowosc.Logic.Kaper
{
    /// <summary>
    /// The exporter keeps no state between calls apart from the repository. Each Eksport call
    /// builds a new model.
    /// </summary>
    public class KaperEksport : IEksporter<MagikEksport>
    {
        private readonly IRepo _repo;
        /// <summary>
        /// Message for the invoice kinds whose handlers throw straight away.
        /// </summary>
        private readonly string _brakImplementacji = "Ten rodzaj dokumentu nie jest obsługiwany. Proszę zgłosić takie zapotrzebowaie.";

        public KaperEksport(IRepo repo)
        {
            _repo = repo;
        }

        public MagikEksport Eksport(EksportParametry par)
        {
            var eksport = new MagikEksport();
            // Init is called before anything is added, because both Dokumenty and Kontrahenci are
            // filled later.
            eksport.Init();
            var rachunki = _repo.DajRachunki(par.DataOd, par.DataDo, par.MagId, false);
            rachunki = Filtrowanie.OdfiltrujWybrane(rachunki, par.RodzajeRachunkow);
            // Documents are built before counterparties. Counterparties come from the whole
            // filtered list, so invoices that Rachunki skips still add their counterparty.
            Rachunki(rachunki, eksport);
            Kontrahenci(rachunki, eksport);
            return eksport;
        }

        public void Zapisz(MagikEksport kaper, string filePath)
        {
            var xmlS = new XmlSerializer(typeof(MagikEksport), new XmlRootAttribute("MAGIK_EKSPORT"));
            // The second argument false makes the writer overwrite an existing file instead of
            // appending to it.
            using (var writer = new StreamWriter(filePath, false))
            {
                xmlS.Serialize(writer, kaper);
            }
        }

        private void Kontrahenci(List<RacN> rachunki, MagikEksport eksport)
        {
            // Groups the invoices by counterparty number and keeps the first Kth of each group.
            // Three invoices for counterparties 5, 7 and 5 give two entries, for 5 and 7, in order
            // of first appearance.
            var listaKth = rachunki.Select(r => r.Kontrahent).GroupBy(k => new { k.KTH }).Select((kthGrup) => kthGrup.FirstOrDefault()).ToList();
            listaKth.ForEach(k => eksport.Kontrahenci.Add(MapDtoToModel(k)));
        }

        private Kontrahent MapDtoToModel(Kth kth)
        {
            // Id and Kod both take the counterparty number, narrowed to int.
            return new Kontrahent
            {
                Id = (int)kth.KTH, Kod = (int)kth.KTH, Miejscowosc = kth.MIASTO, NazwaKrotka = kth.NAZWA, NazwaPelna = kth.NAZWAD,
                NIP = kth.NIP, KodPocztowy = kth.KODPOCZT, Adres = kth.ADRES
            };
        }

        private void Rachunki(List<RacN> lista, MagikEksport eksport)
        {
            foreach (RacN rac in lista)
            {
                // Invoices with STATUS "2" get no document.
                if (rac.STATUS == "2")
                    continue;
                // dok stays null for "TF", so that kind is left out without an error.
                Dokument dok = null;
                switch (rac.RODZAJ)
                {
                    case "FV":
                        dok = AddFv(rac);
                        break;
                    case "FVP":
                        dok = AddFvp(rac);
                        break;
                    case "FU":
                        dok = AddFu(rac);
                        break;
                    case "PF":
                        dok = AddPf(rac);
                        break;
                    case "FM":
                        dok = AddFm(rac);
                        break;
                    case "FVZ":
                        dok = AddFvz(rac);
                        break;
                    case "KFV":
                        dok = AddKfv(rac);
                        break;
                    case "KPF":
                        dok = AddKpf(rac);
                        break;
                    case "KFU":
                        dok = AddKfu(rac);
                        break;
                    case "KFM":
                        dok = AddKfm(rac);
                        break;
                    case "KVZ":
                        dok = AddKvz(rac);
                        break;
                    case "FZ":
                        dok = AddFz(rac);
                        break;
                    case "KFZ":
                        dok = AddKfz(rac);
                        break;
                    case "TF":
                        break;
                    default:
                        // Any kind not listed stops the whole export, and the message includes the
                        // kind and the invoice number.
                        throw new Exception($"Brak obsługi typu: {rac.RODZAJ} ({rac.NUMER})");
                }

                if (dok != null)
                    eksport.Dokumenty.Add(dok);
            }
        }

        /// <summary>
        /// FM, KVZ, KFM, KFU, FVZ and FU throw here. One such invoice in the filtered range
        /// therefore ends the export.
        /// </summary>
        private Dokument AddFm(RacN rac)
        {
            throw new Exception(_brakImplementacji);
        }

        private Dokument AddKvz(RacN rac)
        {
            throw new Exception(_brakImplementacji);
        }

        private Dokument AddKfm(RacN rac)
        {
            throw new Exception(_brakImplementacji);
        }

        private Dokument AddKfu(RacN rac)
        {
            throw new Exception(_brakImplementacji);
        }

        private Dokument AddFvz(RacN rac)
        {
            throw new Exception(_brakImplementacji);
        }

        private Dokument AddFu(RacN rac)
        {
            throw new Exception(_brakImplementacji);
        }

        private Dokument AddKpf(RacN rac)
        {
            // Each correction follows the same order: Wspolne sets the defaults, then
            // WspolneKorekta overwrites the correction flags, then the type code is set. If
            // WspolneKorekta ran first, Wspolne would reset its values.
            var dok = new Dokument();
            Wspolne(dok, rac);
            WspolneKorekta(dok, rac);
            dok.Naglowek.Typ = "PRK";
            return dok;
        }

        private Dokument AddKfv(RacN rac)
        {
            var dok = new Dokument();
            Wspolne(dok, rac);
            WspolneKorekta(dok, rac);
            dok.Naglowek.Typ = "FVk";
            return dok;
        }

        private Dokument AddPf(RacN rac)
        {
            var dok = new Dokument();
            Wspolne(dok, rac);
            dok.Naglowek.Typ = "PR";
            return dok;
        }

        private Dokument AddFvp(RacN rac)
        {
            var dok = new Dokument();
            Wspolne(dok, rac);
            dok.Naglowek.Typ = "FV";
            // A receipt-linked invoice is exported with type "FV" and carries the receipt number.
            // Wspolne had cleared that number.
            dok.Naglowek.NumerParagonu = rac.NrParagonu;
            return dok;
        }

        private Dokument AddFz(RacN rac)
        {
            var dok = new Dokument();
            Wspolne(dok, rac);
            // The type stays "FZ" from Wspolne. Numer takes NUMERRAC, the value that AddKfz also
            // tries first, and the internal NUMER moves to NumerSystemowy.
            dok.Naglowek.Numer = rac.NUMERRAC;
            dok.Naglowek.NumerSystemowy = rac.NUMER;
            return dok;
        }

        private Dokument AddKfz(RacN rac)
        {
            var dok = new Dokument();
            Wspolne(dok, rac);
            WspolneKorekta(dok, rac);
            dok.Naglowek.Typ = "FZk";
            // Falls back to NUMER when NUMERRAC is null, empty or whitespace.
            dok.Naglowek.Numer = string.IsNullOrWhiteSpace(rac.NUMERRAC) ? rac.NUMER : rac.NUMERRAC;
            return dok;
        }

        private Dokument AddFv(RacN rac)
        {
            var dok = new Dokument();
            Wspolne(dok, rac);
            // Type "FV" comes from RODZAJ through Wspolne.
            return dok;
        }

        private void Wspolne(Dokument dok, RacN rac)
        {
            // A null Waluta also fails this test and throws, because null differs from "PLN".
            if(rac.Waluta?.WALKOD != "PLN")
                throw new NotImplementedException("Obsługa walut nie została dodana do eksportu. Proszę zgłosić takie zapotrzebowanie.");
            dok.Naglowek.Daty.Platnosci = rac.DATAPLAT;
            dok.Naglowek.Daty.Wystawienia = rac.DATARAC;
            // The receipt date is the invoice date.
            dok.Naglowek.Daty.Wplywu = rac.DATARAC;
            if (rac.Dokumenty?.Count > 0)
            {
                // Uses the earliest DATADOK among the linked documents. For example, documents
                // dated on the 3rd and the 1st give the 1st.
                dok.Naglowek.Daty.Sprzedazy = rac.Dokumenty.Min(dokn => dokn.DATADOK);
            }
            else
            {
                // Year 1 means DATAREAL was never set (DateTime default), so the invoice date is
                // used instead.
                dok.Naglowek.Daty.Sprzedazy = rac.DATAREAL.Year == 1 ? rac.DATARAC : rac.DATAREAL;
            }
            dok.Naglowek.Wartosci.SprzedazBrutto = rac.WartoscBrutto;
            dok.Naglowek.Wartosci.SprzedazNetto = rac.WartoscNetto;
            dok.Naglowek.Wartosci.ZakupNetto = rac.WARTZN;
            dok.Naglowek.Wartosci.ZakupBrutto = rac.WARTZB;
            if (rac.Waluta?.WALKOD != "PLN")
            {
                dok.Naglowek.Wartosci.Kurs = dok.Naglowek.Wartosci.KursDlaPz = rac.Waluta?.WART;                
            }
            // Only PF documents are marked fiscal.
            dok.Naglowek.CzyFiskalny = rac.RODZAJ == "PF";
            dok.Naglowek.Id = (int)rac.RACN;
            dok.Naglowek.KontrahentId = dok.Naglowek.PlatnikId = (int)rac.KTH;
            dok.Naglowek.Numer = rac.NUMER;
            dok.Naglowek.Rodzaj = RodzajDokumentu.Handlowy;
            // Callers that need a different type code overwrite it after this call.
            dok.Naglowek.Typ = rac.RODZAJ;
            dok.Naglowek.WedlugCen = rac.OdBrutto ? AlagCen.Brutto : AlagCen.Netto;
            // FZ and KFZ are purchases, and every other kind is a sale. WspolneVat reads this
            // field, so it has to be set before WspolneVat runs.
            dok.Naglowek.ZakupSprzedaz = rac.RODZAJ == "FZ" || rac.RODZAJ == "KFZ" ? ZakupSprzedaz.Zakup : ZakupSprzedaz.Sprzedaz;
            dok.Naglowek.WalutaKod = rac.Waluta == null ? "PLN" : rac.Waluta.WALKOD;
            // These four fields are reset to neutral values. The correction, FZ and FVP handlers
            // fill them in afterwards.
            dok.Naglowek.NumerKorygowanego = "";
            dok.Naglowek.CzyKorekta = false;
            dok.Naglowek.NumerSystemowy = "";
            dok.Naglowek.NumerParagonu = "";
            WspolneVat(dok, rac);
        }

        private void WspolneKorekta(Dokument dok, RacN rac)
        {
            dok.Naglowek.CzyKorekta = true;
            dok.Naglowek.NumerKorygowanego = rac.KorygowanyRachunek.NumerRachunkuKorygowanego;
        }

        /// <summary>
        /// Builds one StawkaVat per VAT row of the invoice. Purchases use the purchase amounts and
        /// the sale date, and sales use the sale amounts and the invoice date.
        /// </summary>
        private static void WspolneVat(Dokument dok, RacN rac)
        {
            if(dok.Naglowek.ZakupSprzedaz == ZakupSprzedaz.Niezdefiniowane)
                throw new ArgumentException("Brak ustawionego pola ZakupSprzedaz");
            // Any existing Vat list is replaced, not appended to.
            dok.Vat = new List<StawkaVat>();
            if (dok.Naglowek.ZakupSprzedaz == ZakupSprzedaz.Zakup)
            {

                rac.Vaty.ForEach(v =>
                {
                    // For a purchase correction, only VAT rows with STATUS "3" are exported.
                    if (rac.RODZAJ == "KFZ" && v.STATUS != "3")
                        return;
                    // The VAT amount is gross minus net. Purchase values of 123.00 gross and
                    // 100.00 net give 23.00.
                    dok.Vat.Add(new StawkaVat()
                    {
                        KodVat = v.VATKOD,
                        VatWartosc = v.WARTZB - v.WARTZN,
                        Netto = v.WARTZN,
                        DataPowstaniaObowiazkuPodatkowego = rac.DataSprzedazy
                    });
                });
            }
            else
            {
                rac.Vaty.ForEach(v =>
                {
                    // Every kind starting with "K" counts as a correction here, and only its
                    // STATUS "3" rows are kept.
                    if (rac.RODZAJ.StartsWith("K") && v.STATUS != "3")
                        return;
                    dok.Vat.Add(new StawkaVat()
                    {
                        KodVat = v.VATKOD,
                        VatWartosc = v.WARTSB - v.WARTSN,
                        Netto = v.WARTSN,
                        DataPowstaniaObowiazkuPodatkowego = rac.DATARAC
                    });
                });
            }
        }
    }
}
