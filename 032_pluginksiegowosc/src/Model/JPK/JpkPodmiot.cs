using System;

namespace plugin_ksiegowosc.Model.JPK
{
    /// <summary>
    /// The company as the JPK files name it: its identity (FIR) and its address (JPK).
    /// </summary>
    public class JpkPodmiot
    {
        public Podmiot Podmiot { get; set; }
        public AdresPolski AdresPodmiotu { get; set; }

        public static explicit operator JPKFa.JPKPodmiot1(JpkPodmiot podmiot)
        {
            var a = podmiot.AdresPodmiotu;
            return new JPKFa.JPKPodmiot1
            {
                IdentyfikatorPodmiotu = new JPKFa.TIdentyfikatorOsobyNiefizycznej { NIP = podmiot.Podmiot.NIP, PelnaNazwa = podmiot.Podmiot.PelnaNazwa },
                AdresPodmiotu = new JPKFa.TAdresPolski { KodKraju = a.KodKraju, Wojewodztwo = a.Wojewodztwo, Powiat = a.Powiat, Gmina = a.Gmina, Ulica = a.Ulica, NrDomu = a.NrDomu, NrLokalu = a.NrLokalu, Miejscowosc = a.Miejscowosc, KodPocztowy = a.KodPocztowy, Poczta = a.Poczta }
            };
        }

        public static explicit operator JPKMag.JPKPodmiot1(JpkPodmiot podmiot)
        {
            var a = podmiot.AdresPodmiotu;
            return new JPKMag.JPKPodmiot1
            {
                IdentyfikatorPodmiotu = new JPKMag.TIdentyfikatorOsobyNiefizycznej { NIP = podmiot.Podmiot.NIP, PelnaNazwa = podmiot.Podmiot.PelnaNazwa, REGON = podmiot.Podmiot.REGON },
                AdresPodmiotu = new JPKMag.TAdresPolski { KodKraju = a.KodKraju, Wojewodztwo = a.Wojewodztwo, Powiat = a.Powiat, Gmina = a.Gmina, Ulica = a.Ulica, NrDomu = a.NrDomu, NrLokalu = a.NrLokalu, Miejscowosc = a.Miejscowosc, KodPocztowy = a.KodPocztowy, Poczta = a.Poczta }
            };
        }

        public static explicit operator JPKVat.JPKPodmiot1(JpkPodmiot podmiot)
        {
            return new JPKVat.JPKPodmiot1
            {
                Item = new JPKVat.TPodmiotNiefizyczny { NIP = podmiot.Podmiot.NIP, PelnaNazwa = podmiot.Podmiot.PelnaNazwa, Email = podmiot.Podmiot.Email }
            };
        }
    }

    public class Podmiot
    {
        public string NIP { get; set; }
        public string REGON { get; set; }
        public string PelnaNazwa { get; set; }
        public string Email { get; set; }
    }

    public class AdresPolski
    {
        public string KodKraju { get; set; }
        public string Wojewodztwo { get; set; }
        public string Powiat { get; set; }
        public string Gmina { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }

        public string AdresPelny
        {
            get { return $"{Ulica} {NrDomu}{(string.IsNullOrWhiteSpace(NrLokalu) ? "" : "/" + NrLokalu)}, {KodPocztowy} {Miejscowosc}"; }
        }
    }

    /// <summary>
    /// A bill's JPK attributes (ATRN keys jpk.*, overridden per bill in ATRP).
    /// </summary>
    public class AtrybutyJpk
    {
        public decimal RACN { get; set; }
        public bool MetodaKasowa { get; set; }
        public bool Samofakturowanie { get; set; }
        public bool SprzedazAuta { get; set; }
        public bool TowaryZwolnione { get; set; }
        public bool TransakcjaTrojstronna { get; set; }
        public DateTime SprzedazAutaDataDopuszczenia { get; set; }
        public int? SprzedazAutaPrzebieg { get; set; }
        public int? SprzedazAutaGodzinyRobocze { get; set; }
        public string TowaryZwolnioneUstawa { get; set; }
        public string TowaryZwolnioneDyrektywa { get; set; }
        public string TowaryZwolnioneInne { get; set; }
    }
}
