/*
 * Maps one counterparty record to upper-case XML elements; Id and Kod are ints, so an unset one is
 * written as 0, and string fields left null are omitted from the output.
 */
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Kaper
{
    public class Kontrahent
    {
        [XmlElement("ID_KONTRAHENTA")]
        public int Id { get; set; }

        [XmlElement("KOD_KONTRAHENTA")]
        public int Kod { get; set; }

        [XmlElement("NAZWA")]
        public string NazwaKrotka { get; set; }

        [XmlElement("NAZWA_PELNA")]
        public string NazwaPelna { get; set; }

        [XmlElement("NIP")]
        public string NIP { get; set; }

        [XmlElement("MIEJSCOWOSC")]
        public string Miejscowosc { get; set; }

        [XmlElement("KOD_POCZTOWY")]
        public string KodPocztowy { get; set; }

        [XmlElement("ULICA_LOKAL")]
        public string Adres { get; set; }
    }
}
