/*
 * Contractor label data loaded by DataProvider.DajKontrahenciList, without a copy count, so
 * BrotherLabeler prints it once unless a subclass adds ILabelCopies.
 */
using System;

namespace Labeler.DTO
{
    public class Kontrahent
    {
        public string NazwaKrotka { get; set; }
        public string NazwaDluga { get; set; }
        public string Miasto { get; set; }
        public string KodPocztowy { get; set; }
        public string Adres { get; set; }
        public string NIP { get; set; }
        public string Email { get; set; }
        public string Kraj { get; set; }

        /// <summary>
        /// Joins Adres, a line break, then KodPocztowy and Miasto separated by a space.
        /// </summary>
        public virtual  string PelnyAdres
        {
            get
            {
                return string.Format(@"{0}{1}{2} {3}", Adres, Environment.NewLine, KodPocztowy, Miasto);
            }
        }
    }
}
