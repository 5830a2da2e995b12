namespace SyroZa.Entities
{
    /// <summary>
    /// Field comments give the text width of each value; nothing here trims or checks the length.
    /// </summary>
    public class KthInfo
    {
        /// <summary>
        /// Kontrahent kod - txt(10)
        /// </summary>
        public string Kth { get; set; }

        /// <summary>
        /// 2 litr kraju kontrahenta: D,I - txt(1)
        /// </summary>
        public string KthKth { get; set; }

        /// <summary>
        /// Nr faktury idt_numer - txt(12)
        /// </summary>
        public string Fir { get; set; }

        /// <summary>
        /// NIP kontrahenta - txt(20)
        /// </summary>
        public string NIP { get; set; }

        /// <summary>
        /// Nazwa kontrahenta - txt(30)
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// kod pocztowy - txt(10)
        /// </summary>
        public string AdrKod { get; set; }

        /// <summary>
        /// miasto - txt(30)
        /// </summary>
        public string AdrMiasto { get; set; }

        /// <summary>
        /// ulica - txt(30) 
        /// </summary>
        public string AdrUlica { get; set; }

        /// <summary>
        /// tel - txt(20)
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// email - txt(30)
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 2 litr kraju kontrahenta: D,I - txt(1)
        /// </summary>
        public string KthKrj { get; set; }
    }
}
