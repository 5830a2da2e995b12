/*
 * Describes an estimate derived from BaseEntity, with DateTime fields, counts, currency, text
 * fields such as Vin and NrRej, an EstimateMaintanance link and several nullable money amounts.
 * The amount properties keep the exact value assigned but return it rounded to two decimals, and
 * the gross total is computed from the rounded net and VAT rather than stored.
 */
using System;

namespace SyroZa.Entities.Estimate
{
    public class Wycena : BaseEntity
    {
        public long Wycn { get; set; }
        public DateTime Utworzono { get; set; }
        public DateTime? Modyfikowano { get; set; }
        public int? NrWyc { get; set; }
        public string NrZamErp { get; set; }

        private decimal? cenaNetto;
        public decimal? CenaNetto
        {
            // Rounding uses Math.Round's default midpoint-to-even mode, so a stored 10.125 reads
            // as 10.12 and 10.135 as 10.14; a null stays null.
            get { return cenaNetto.HasValue ? (decimal?)(Math.Round(cenaNetto.Value, 2)) : null; }
            set { cenaNetto = value; }
        }

		private decimal? cenaNettoWsp;
        public decimal? CenaNettoWsp
        {
            get { return cenaNettoWsp.HasValue ? (decimal?)(Math.Round(cenaNettoWsp.Value, 2)) : null; }
            set { cenaNettoWsp = value; }
        }

        private decimal? cenaVat;
        public decimal? CenaVat
        {
            get { return cenaVat.HasValue ? (decimal?)(Math.Round(cenaVat.Value, 2)) : null; }
            set { cenaVat = value; }
        }

        private decimal? cenaVatWsp;
        public decimal? CenaVatWsp
        {
            get { return cenaVatWsp.HasValue ? (decimal?)(Math.Round(cenaVatWsp.Value, 2)) : null; }
            set { cenaVatWsp = value; }
        }

        /// <summary>
        /// Built from the rounded getters and null when either is missing; for example net 100.004
        /// and VAT 23.001 read as 100.00 + 23.00 = 123.00. It has no setter, so it cannot be
        /// assigned.
        /// </summary>
        public decimal? CenaBrutto { get { return CenaNetto.HasValue && CenaVat.HasValue ? CenaNetto + CenaVat : null; } }

        private decimal? cenaBruttoWsp;
        public decimal? CenaBruttoWsp
        {
            get { return cenaBruttoWsp.HasValue ? (decimal?)(Math.Round(cenaBruttoWsp.Value, 2)) : null; }
            set { cenaBruttoWsp = value; }
        }

        public int? IleTow { get; set; }
        public int? IlePozycjiTow { get; set; }
        public int? IlePozycjiOpe { get; set; }
        public string Waluta { get; set; }
        public string Username { get; set; }
        public string KhKod { get; set; }
        public string Komentarz { get; set; }
        public string Dla { get; set; }
        public string Tel { get; set; }
        public string Vin { get; set; }
        public string NrRej { get; set; }

		public EstimateMaintanance maintanance;
		public EstimateMaintanance Maintanance {
			get{
				return this.maintanance;
			}
			set{
				maintanance = value;
				// Only this setter raises a change notification, passing the property name as a
				// string literal.
				OnPropertyChanged("Maintanance");
			}
		}
		
		private string przebieg;
		public string Przebieg {
			get{
				return this.przebieg;
			}
			set{
				this.przebieg = value;
			}
		}
		
        public decimal? TypTecdoc { get; set; }
        public string TypNazwa { get; set; }
		public string Wsk { get; set; }
    }
}
