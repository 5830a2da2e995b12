/*
 * Barcode label data for an item; printed once by default.
 */
namespace Labeler.DTO
{
    public class KodKreskowy : ILabelCopies
    {
        public string Indeks { get; set; }
        public string NazwaKrotka { get; set; }
        public string NazwaDluga { get; set; }
        public string Kod { get; set; }
        public int NumberOfCopies { get; set; } = 1;
    }
}
