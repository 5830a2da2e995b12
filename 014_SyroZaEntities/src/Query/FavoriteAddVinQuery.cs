/*
 * Plain holder of KhKod, Username, Wsk, PojazdStr, Opis, NrRej and Vin for adding a favourite by
 * VIN. Nothing is validated here.
 */
namespace SyroZa.Entities.Query
{
    public class FavoriteAddVinQuery
    {
        public string KhKod { get; set; }
        public string Username { get; set; }
        public string Wsk { get; set; }
        public string PojazdStr { get; set; }
        public string Opis { get; set; }
        public string NrRej { get; set; }
        public string Vin { get; set; }
    }
}
