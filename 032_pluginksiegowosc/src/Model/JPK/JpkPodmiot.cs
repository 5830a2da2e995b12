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
            throw new NotImplementedException("Podmiot JPK_FA nie jest jeszcze dostępny.");
        }

        public static explicit operator JPKMag.JPKPodmiot1(JpkPodmiot podmiot)
        {
            throw new NotImplementedException("Podmiot JPK_MAG nie jest jeszcze dostępny.");
        }

        public static explicit operator JPKVat.JPKPodmiot1(JpkPodmiot podmiot)
        {
            throw new NotImplementedException("Podmiot JPK_VAT nie jest jeszcze dostępny.");
        }
    }

    public class Podmiot
    {
        public string NIP { get; set; }
        public string REGON { get; set; }
        public string PelnaNazwa { get; set; }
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
