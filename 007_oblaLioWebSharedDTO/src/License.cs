/*
 * Plain record of one license: an id and number, a LicencjaRodzaj kind that defaults to UnSet, NIP
 * and Kthkod strings, integer version and seat count, key text, three flags and a subscription id.
 */
using System;


namespace oblaLio.Web.Shared.DTO
{
   public class License
   {
        public int Id { get; set; }

        public int Numer { get; set; }

        public LicencjaRodzaj Rodzaj { get; set; }

        public string NIP { get; set; }

        public int Wersja { get; set; }

        public string Typ { get; set; }
        
        public int Stanowiska { get; set; }
       
        public DateTime DataUtworzonia { get; set; }
        
        /// <summary>
        /// Nullable, unlike the creation time, so a license may carry no expiry date.
        /// </summary>
        public DateTime? DataWaznosci { get; set; }
        
        public string Klucz { get; set; }
        
        public bool Aktywna { get; set; }
        
        public bool State { get; set; }
        
        public bool Demo { get; set; }
        
        public string SubscriptionId { get; set; }
        
        public String Kthkod { get; set; }
    }
}
