namespace plugin_ksiegowosc.DTO
{

    /// <summary>
    /// Informacje o pojeździe
    /// </summary>
    public class Poj
    {
        /// <summary>
        /// POJ
        /// </summary>
        public decimal POJ
        {
            // Key of the vehicle row.
            get;
            set;
        }
        /// <summary>
        /// NUMERREJ
        /// </summary>
        public string NUMERREJ
        {
            // Registration number as text.
            get;
            set;
        }
        /// <summary>
        /// Identyfikator pojazdu w systemie J.POJ 
        /// </summary>
        public object Tag { get; set; }
    }
}
