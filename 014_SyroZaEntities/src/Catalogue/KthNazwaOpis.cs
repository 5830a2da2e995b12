namespace SyroZa.Entities.Catalogue
{
    /// <summary>
    /// Pairs a product code with a name and a free-text description.
    /// </summary>
    public class KthNazwaOpis
    {
        public string TowKod { get; set; }

        public string KthNazwa { get; set; }

        public string Opis { get; set; }
    }
}
