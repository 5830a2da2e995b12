namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// Vat dla wiersza dokumentu
    /// </summary>
    public class Vat
    {
        /// <summary>
        /// VAT
        /// </summary>
        public decimal VAT
        {
            get;
            set;
        }

        /// <summary>
        /// VATPROC
        /// </summary>
        public decimal VATPROC
        {
            // Percentage such as 23. The gross calculations in DokP and RacP read this value.
            get;
            set;
        }
        /// <summary>
        /// RACKOD
        /// </summary>
        public string RACKOD
        {
            get;
            set;
        }
        /// <summary>
        /// Kod VAT, ale bez znaku procent
        /// </summary>
        public string KOD => RACKOD.Replace("%", "").ToUpper();

        /// <summary>
        /// NAZWA
        /// </summary>
        public string NAZWA
        {
            get;
            set;
        }
    }
}
