/*
 * Builds the XML database for a Ramzes import, with the root element Baza, holding counterparties,
 * document headers and VAT entries. Eksport reads and filters invoices, adds the counterparties
 * first and then one header plus its VAT rows for each invoice. Everything is added to one Baza
 * held in a field. Repeated Eksport calls on the same instance therefore keep adding to it. Zapisz
 * serializes that object to a file.
 */
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Logic;
using plugin_ksiegowosc.Model.Ramzes;
using System;
using Baza = plugin_ksiegowosc.Model.Ramzes.Baza;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using plugin_ksiegowosc.Utils;

namespace plugin_ksiegowosc.Logic.Ramzes
{
    public class RamzesEksport : IEksporter<Baza>
    {
        private readonly IRepo _repo;
        private Baza _eksport;

        public RamzesEksport(IRepo repo)
        {
            _repo = repo;
            _eksport = new Baza();
        }

        public Baza Eksport(EksportParametry par)
        {
            var rachunki = _repo.DajRachunki(par.DataOd, par.DataDo, par.MagId, false);
            rachunki = Filtrowanie.OdfiltrujWybrane(rachunki, par.RodzajeRachunkow);
            Kontrachenci(rachunki);
            Rachunki(rachunki);
            return _eksport;
        }

        private void Rachunki(List<RacN> rachunki)
        {
            foreach (RacN r in rachunki)
            {
                // obsługa  walut innych niż pln
                if (r.WAL != 1) throw new Exception("Waluty różne od PLN nie są obsługiwane, zgłoś zapotrzebowanie na obsługę tego typu rachunków.");
                // The currency check comes before the status check, so a non-PLN invoice with
                // STATUS "2" still throws.
                if (r.STATUS == "2") continue;
                // Every kind goes through TypDokRazmesa, which returns only Sprzedaz,
                // KorektaSprzedazy, Zakup or KorektaZakupu.
                switch (TypDokRazmesa(r.RODZAJ))
                {
                    case DokTyp.Sprzedaz:
                    case DokTyp.Paragon:                    
                    case DokTyp.MarzaPrzychod:
                        Sprzedaz(r);
                        break;
                    case DokTyp.Zakup:
                    case DokTyp.MarzaRozchod:
                        Zakup(r);
                        break;
                    case DokTyp.KorektaSprzedazy:
                        KokrektaSprzedazy(r);
                        break;
                    case DokTyp.KorektaZakupu:
                        KorektaZakupu(r);
                        break;                 
                    default:
                        throw new Exception($"Ten rodzaj rachunku '{r.RODZAJ}' nie jest jeszcze obsługiwany, prosimy o zgłoszenie zapotrzebowania.");
                }
            }
        }
                

        /// <summary>
        /// All four handlers run the same steps: one header, followed by one entry for each VAT
        /// row.
        /// </summary>
        private void Sprzedaz(RacN r)
        {           
            Naglowek(r);
            Dekrety(r.Vat);            
        }

        private void KokrektaSprzedazy(RacN r)
        {
            Naglowek(r);
            Dekrety(r.Vat);            
        }

        private void Zakup(RacN r)
        {
            Naglowek(r);
            Dekrety(r.Vat);
        }

       

        private void KorektaZakupu(RacN r)
        {
            Naglowek(r);
            Dekrety(r.Vat);
        }

        /// <summary>
        /// Adds one entry to the shared Dekrety list per VAT row. Each entry is tied to its invoice
        /// through Dod_DokId, which holds the RACN number. The amounts are converted with ToStr
        /// using "." as the argument.
        /// </summary>
        private void Dekrety(List<RacV> vaty)
        {
            Dekret d;
            foreach (var v in vaty)
            {
                d = new Dekret()
                {
                    Dod_DokId = v.RACN.ToString(),
                    Dod_PozNet = v.WartoscNetto.ToStr("."),
                    Dod_PozBru = v.WartoscBrutto.ToStr("."),
                    Dod_PozVat = v.WartoscVat.ToStr("."),
                    Dod_PozSvt = v.RACKOD //stawka vat
                };
                _eksport.Dekrety.Add(d);
            }
        }

        private void Naglowek(RacN r)
        {
            // The date patterns quote the hyphens, so they are written as literal characters and
            // not as the culture's date separator.
            Naglowek naglownek = new Naglowek()
            {
                Dok_KntId = r.Kontrahent.KTH.ToString(),
                Dok_DokId = r.RACN.ToString(),
                Dok_Numer = r.NUMER,
                Dok_DataDat = r.DATARAC.ToStr("yyyy'-'MM'-'dd"),
                Dok_DataOper = r.DataSprzedazy.ToStr("yyyy'-'MM'-'dd"),
                Dok_DataZap = r.DATAPLAT.ToStr("yyyy'-'MM'-'dd"),
                Dok_Opis = r.KTHUWAGI,
                Dok_Typ = TypDokRazmesa(r.RODZAJ),
                Dok_DokFoz = ZaplataRamzesa(r.RODZAJPLAT),                
                Dok_DMP = false,
                Dok_CPV = r.Kontrahent.SPRZVAT != "T",
            };

            _eksport.Rachunki.Add(naglownek);
        }

        /// <summary>
        /// Maps the payment code "0" to "3" to a payment form. Any other code, null included,
        /// throws and stops the export.
        /// </summary>
        private FormaPlatnosci ZaplataRamzesa(string rodzajPlat)
        {
            switch (rodzajPlat)
            {
                case "0":
                    return FormaPlatnosci.Przelew;
                case "1":
                    return FormaPlatnosci.Gotowka;
                case "2":
                    return FormaPlatnosci.Pobranie;
                case "3":
                    return FormaPlatnosci.KredytGotowka;
                default:
                    throw new Exception($"Taki rodzaj płatności '{rodzajPlat}' nie jest rozpoznawany");
            }
        }

        /// <summary>
        /// Checks the kind in this order: KFZ is a purchase correction, FZ is a purchase, any other
        /// kind starting with "K" is a sales correction, and everything else is a sale.
        /// </summary>
        private DokTyp TypDokRazmesa(string rodzajRac)
        {
            if (rodzajRac == "KFZ")
                return DokTyp.KorektaZakupu;
            if (rodzajRac == "FZ")
                return DokTyp.Zakup;
            if(rodzajRac.StartsWith("K"))
                return DokTyp.KorektaSprzedazy;

            return DokTyp.Sprzedaz;
        }

        private void Kontrachenci(List<RacN> rachunki)
        {
            // The counterparty list comes from the Kontrahenci extension on the invoice list.
            List<Kth> listaKth = rachunki.Kontrahenci();
            foreach (Kth k in listaKth)
            {
                _eksport.Kontrahenci.Add(new Kontrahent()
                {
                    Knt_Id = k.KTH.ToString(),
                    Knt_NazwaSkr = k.NAZWA,
                    Knt_Nazwa = k.NAZWAD,
                    Knt_Nip = k.NIP,
                    Knt_Pesel = k.PESEL,
                    Knt_Regon = k.REGON,
                    Knt_Kod = k.KODPOCZT,
                    Knt_Miasto = k.MIASTO,
                    Knt_Ulica = k.ADRES,                    
                    Knt_DMP = false,
                    Knt_CPV = k.SPRZVAT != "T"
                });
            }
        }

        public void Zapisz(Baza dane, string filePath)
        {
            var xmlS = new XmlSerializer(typeof(Baza), new XmlRootAttribute("Baza"));
            // The existing file is overwritten, not appended to.
            using (var writer = new StreamWriter(filePath, false))
            {
                xmlS.Serialize(writer, dane);
            }
        }
    }
}
