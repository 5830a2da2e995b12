/*
 * Pairs one order's net, gross and VAT totals with the advance payments to show on an invoice;
 * each advance also has its own rate, number and date.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model.Rachunki
{
    public class Faktura2015Model
    {
        public Zamowienie Zamowienie { get; set; }

        /// <summary>
        /// Each element is one advance payment, and the list stays null until it is assigned.
        /// </summary>
        public List<Zaliczki> Zaliczki { get; set; }
    }
    
    public class Zamowienie
    {
        public decimal WartoscNetto { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscVat { get; set; }
    }

    public class Zaliczki
    {
        public decimal WartoscNetto { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscVat { get; set; }
        public decimal VatProc { get; set; }
        public string Numer { get; set; }
        public DateTime Data { get; set; }
    }
}
