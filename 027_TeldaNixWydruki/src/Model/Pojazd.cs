/*
 * Plain data holder for vehicle details. Every field is a string, Rocznik included, and nothing is
 * validated.
 */
namespace TeldaNix.Wydruki.Model
{
    public class Pojazd
    {
        public string NumerRej { get; set; }
        public string Marka { get; set; }
        public string Model { get; set; }
        public string Typ { get; set; }
        public string Rocznik { get; set; }
        public string VIN { get; set; }
        public string Opis { get; set; }
        public string KodSilnika { get; set; }
    }
}
