/*
 * Converts a list of Kth contractor records into an XML_Kontrahenci document for Optima. The
 * document header takes its version and source and target database ids from the SekcjaInfo given
 * to the constructor. Each record becomes one XML_JedenKontrahent, holding a main address and a
 * correspondence address built from the same record fields. Records that map to the same acronym
 * are then merged so that only the first one is kept.
 */
using System.Collections.Generic;
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Model.Optima;
using System.Linq;

namespace plugin_ksiegowosc.Logic.Optima
{
    public class KontrahenciEksport
    {
        private readonly SekcjaInfo _info;

        public KontrahenciEksport(SekcjaInfo info)
        {
            this._info = info;
        }

        /// <summary>
        /// Builds every entry in input order and removes duplicates only at the end. An empty list
        /// yields a document whose contractor list is empty.
        /// </summary>
        public XML_Kontrahenci Eksport(List<Kth> kthList)
        {
            var result = new XML_Kontrahenci()
            {
                Tag_OptimaWersja = _info.Wersja,
                Tag_BazaDocId = _info.BazaDocelowa,
                Tag_BazaZrdId = _info.BazaZrodlowa
            };
            result.Tag_LstKontr = new List<XML_JedenKontrahent>();

            foreach (var item in kthList)
            {

                // Tag_Poczta repeats the city because the record has no separate post-office
                // field.
                var adres = new XML_Adres
                {
                    Tag_Status = "aktualny",
                    Tag_Nazwa1 = item.NAZWAD,
                    Tag_Nazwa2 = null,
                    Tag_Kraj = item.KRAJ,
                    Tag_Wojewodztwo = null,
                    Tag_Powiat = null,
                    Tag_Gmina = null,
                    Tag_Ulica = item.ADRES,
                    Tag_Miasto = item.MIASTO,
                    Tag_KodPoczt = item.KODPOCZT,
                    Tag_Poczta = item.MIASTO,
                    Tag_NipKraj = item.PANSTWO,
                    Tag_NIP = item.NIP,
                    Tag_Regon = item.REGON,
                    Tag_Pesel = item.PESEL,
                    Tag_Telefon1 = item.TELEFON,
                    Tag_Fax = item.FAX,
                    Tag_EMail = item.MAIL
                };

                var adreskores = new XML_AdresKores
                {
                    Tag_Kraj = item.KRAJ,
                    Tag_Miasto = item.MIASTO,
                    Tag_Ulica = item.ADRES,
                    Tag_KodPoczt = item.KODPOCZT,
                    Tag_Poczta = item.MIASTO,
                };
                var adresy = new XML_Adresy
                {
                    Tag_Adres = adres,
                    Tag_AdresKorespon = adreskores
                };

                // The acronym is "IC" followed by KTH, so KTH 42 gives "IC42". SPRZVAT "T" marks a
                // VAT payer who is not final, and any other value, null included, gives the
                // reverse. SPRZTERMIN 0 gives cash and any other term gives transfer.
                var kth = new XML_JedenKontrahent
                {
                    Tag_Akronim = $"IC{item.KTH}",
                    Tag_Rodzaj = this.Typ(item.TYP),
                    Tag_Export = "",
                    Tag_Finalny = item.SPRZVAT == "T" ? "Nie" : "Tak",
                    Tag_PlatnikVAT = item.SPRZVAT == "T" ? "Tak" : "Nie",
                    Tag_Nieaktywny = "Nie",
                    Tag_Rolnik = "Nie",
                    Tag_FormaPlatnosci = item.SPRZTERMIN == 0 ? "gotówka" : "przelew",
                    Tag_NiePodlegaRozliczeniu = "Nie",
                    Tag_KodTransakcji = "11",
                    Tag_Odbiorca = null,
                    Tag_Kraj = item.PANSTWO,
                    Tag_Adresy = adresy,
                    Tag_Waluta = item.WALKOD
                };

                result.Tag_LstKontr.Add(kth);
            }
            // GroupBy keeps keys in the order they first appear, and First takes the earliest
            // record. If two records share KTH 42, only the first "IC42" entry remains.
            result.Tag_LstKontr = result.Tag_LstKontr.GroupBy(k => k.Tag_Akronim).Select(g => g.First()).ToList();
            return result;
        }
        /// <summary>
        /// "1" gives receiver and "2" gives supplier. Any other value, null included, falls to
        /// default and gives both roles.
        /// </summary>
        private string Typ(string kthTyp)
        {
            switch (kthTyp)
            {
                case "1":
                    return "odbiorca";
                case "2":
                    return "dostawca";
                default:
                    return "odbiorca dostawca";
            }
        }
    }
}
