namespace plugin_ksiegowosc.DTO
{

    /// <summary>
    /// Magazyn / kasa - obiekt przechowujący informacje o magazynie
    /// </summary>
    public class Mag
    {
        /// <summary>
        /// MAG
        /// </summary>
        public decimal MAG
        {
            // Key of the warehouse or cash desk. Documents refer to it through MAG.
            get;
            set;
        }
        /// <summary>
        /// MAGKOD
        /// </summary>
        public string MAGKOD
        {
            get;
            set;
        }
        /// <summary>
        /// TYP
        /// </summary>
        public int TYP
        {
            // Integer type code, while document TYP fields are strings.
            get;
            set;
        }
        /// <summary>
        /// NAZWA
        /// </summary>
        public string NAZWA
        {
            get;
            set;
        }
        /// <summary>
        /// ADRES
        /// </summary>
        public string ADRES
        {
            get;
            set;
        }
        /// <summary>
        /// OPIS
        /// </summary>
        public string OPIS
        {
            get;
            set;
        }
    }
}
