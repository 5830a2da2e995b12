namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// Goods or service card linked from lines through TOW.
    /// </summary>
    public class Tow
    {
        /// <summary>
        /// TOW
        /// </summary>
        public decimal TOW
        {
            get;
            set;
        }
        /// <summary>
        /// INDEKS
        /// </summary>
        public string INDEKS
        {
            get;
            set;
        }
        /// <summary>
        /// NAZWAK
        /// </summary>
        public string NAZWAK
        {
            get;
            set;
        }
        /// <summary>
        /// NAZWAD
        /// </summary>
        public string NAZWAD
        {
            get;
            set;
        }
        /// <summary>
        /// JMIKOD
        /// </summary>
        public string JMIKOD
        {
            get;
            set;
        }
        /// <summary>
        /// PKWIU
        /// </summary>
        public string PKWIU
        {
            get;
            set;
        }
        /// <summary>
        /// Left at 0 if not mapped, which is neither Towar nor Usluga.
        /// </summary>
        public Typ TYP
        {
            get; set;
        }

        /// <summary>
        /// CN nomenklatura scalona, definiowana rozporządzeniem Rady nr 2658/87
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// Explicit values 1 and 2 match the stored numbers.
        /// </summary>
        public enum Typ { Towar = 1, Usluga = 2 }
    }
}
