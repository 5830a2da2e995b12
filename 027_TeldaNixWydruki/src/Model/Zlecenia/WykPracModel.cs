/*
 * Holds a work-summary report: a header with a title, an employee and three dates, then three
 * lists of rows. Pozycje1 rows carry a number, index, name and work code besides time, percent,
 * quantity and values. Pozycje2 rows carry an employee and a status, and Pozycje3 rows carry a
 * status, quantity, unit and currency. Times and amounts here are double, unlike the decimal money
 * in the other models, so sums can show binary rounding, for example 0.1 + 0.2 giving
 * 0.30000000000000004.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model.Zlecenia
{
    public class WykPracModel
    {
        public cNaglowek Naglowek { get; set; }

        public List<Pozycja1> Pozycje1 { get; set; }

        public List<Pozycja2> Pozycje2 { get; set; }

        public List<Pozycja3> Pozycje3 { get; set; }

        /// <summary>
        /// The header dates are non-nullable, so an unset Data_Od or Data_Do holds
        /// DateTime.MinValue.
        /// </summary>
        public class cNaglowek
        {
            public string Tytul { get; set; }
            public string Pracownik { get; set; }
            public DateTime Data_Akt { get; set; }
            public DateTime Data_Od { get; set; }
            public DateTime Data_Do { get; set; }
        }

        public class Pozycja1
        {
            public string Status { get; set; }
            public string Numer { get; set; }
            public string Indeks { get; set; }
            public string Nazwa { get; set; }
            public string KodPrac { get; set; }
            public double Czas { get; set; }
            /// <summary>
            /// Procent is an int, so fractional percentages cannot be stored.
            /// </summary>
            public int Procent { get; set; }
            public double Ilosc { get; set; }
            public string Jm { get; set; }
            public double Wart_Netto { get; set; }
            public double Wart_Brutto { get; set; }
            public string Uwagi { get; set; }
        }

        public class Pozycja2
        {
            public string Pracownik { get; set; }
            public string Status { get; set; }
            public double Czas { get; set; }
            public double Wart_Netto { get; set; }
            public double Wart_Brutto { get; set; }
        }

        public class Pozycja3
        {
            public string Status { get; set; }
            public double Czas { get; set; }
            public double Ilosc { get; set; }
            public string Jm { get; set; }
            public double Wart_Netto { get; set; }
            public double Wart_Brutto { get; set; }
            public string Waluta { get; set; }
        }

    }
}
