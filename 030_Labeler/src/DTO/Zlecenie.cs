/*
 * Order label data from DataProvider.DajZlecenie; KodKreskowy arrives already prefixed for
 * printing.
 */
namespace Labeler.DTO
{
    public class Zlecenie : ILabelCopies
    {
        public string Pojazd { get; set; }
        public string Numer { get; set; }
        public string Rejestracja { get; set; }
        public string KodKreskowy { get; set; }
        public int NumberOfCopies { get; set; } = 1;
    }
}
