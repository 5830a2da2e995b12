/*
 * Holds one VAT rate as a character code, a nullable percentage and a symbol. The constructor sets
 * only the code and the percentage, so Symbol stays null until it is assigned.
 */
namespace Fiskarka.Fiskarka
{
    public class StawkaVAT
    {
        public StawkaVAT(char kod,decimal? proc)
        {
            Kod = kod;
            Procent = proc;
        }
        private char kod;
        private decimal? proc;
        private string symbol;

        public char Kod
        {
            get { return kod; }
            set { kod = value; }
        }

        public decimal? Procent
        {
            get { return proc; }
            set { proc = value; }
        }

        public string Symbol
        {
            get { return symbol; }
            set { symbol = value; }
        }
    }
}
