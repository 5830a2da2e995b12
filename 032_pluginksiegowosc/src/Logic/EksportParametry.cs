using System;

namespace plugin_ksiegowosc.Logic
{
    /// <summary>
    /// What the user chose in the host's dialog: the period, the store (0 for every store), the
    /// bill and document kinds (null or blank for every kind) and which data to export.
    /// </summary>
    public class EksportParametry
    {
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        public int MagId { get; set; }
        public string[] RodzajeRachunkow { get; set; }
        public string[] RodzajeDokumentow { get; set; }
        public bool EksportujRachunki { get; set; }
        public bool EksportujDokumenty { get; set; }
        public bool EksportujZaplaty { get; set; }

        /// <summary>
        /// Bills are chosen by their completion date (DATAREAL) instead of their issue date.
        /// </summary>
        public bool DataRealizacji { get; set; }
    }
}
