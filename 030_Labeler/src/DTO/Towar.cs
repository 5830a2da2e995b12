/*
 * Item label data loaded by DataProvider.DajTowaryList; CenaBrutto and CenaJednostkowa are already
 * formatted text, so BrotherLabeler copies them unchanged.
 */
namespace Labeler.DTO
{
    public class Towar : ILabelCopies
    {
        public string Indeks { get; set; }
        public string NazwaKrotka { get; set; }
        public string NazwaDluga { get; set; }

        /// <summary>
        /// Returns NazwaKrotka unless overridden.
        /// </summary>
        public virtual string Nazwa
        {
            get
            {
                return NazwaKrotka;
            }
        }

        public string CenaBrutto { get; set; }
        public string CenaJednostkowa { get; set; }
        public string KodKreskowy { get; set; }
        public int NumberOfCopies { get; set; } = 1;
    }
}
