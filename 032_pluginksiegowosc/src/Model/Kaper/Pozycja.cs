/*
 * Holds position data; with no XML attributes, any serialization would use the property names as
 * element names.
 */
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Kaper
{
    public class Pozycja
    {
        public int Id { get; set; }
        public int RacId { get; set; }
        public string Indeks { get; set; }
        public string Nazwa { get; set; }
        public BoolXml CzyPozycjaZaliczki { get; set; }
        public string VatKod { get; set; }
    }
}
