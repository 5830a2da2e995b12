/*
 * Holds the code, names, address and contact details of an ERP entity, plus opening hours and a
 * GPS location. Its properties store values without raising change notifications, even though the
 * class derives from BaseEntity.
 */
namespace SyroZa.Entities.ERP
{
    using Contacts;
    using System.Diagnostics;

    /// <summary>
    /// In the debugger each instance shows as its FirKod in brackets followed by NazS, for example
    /// "[X1] Short name".
    /// </summary>
    [DebuggerDisplay("[{FirKod}] {NazS}")]
    public class ERPFir : BaseEntity
    {
        private string firKod;
        public string FirKod
        {
            get { return firKod; }
            set { firKod = value; }
        }

        private string nazS;
        public string NazS
        {
            get { return nazS; }
            set { nazS = value; }
        }

        private string naz;
        public string Naz
        {
            get { return naz; }
            set { naz = value; }
        }

        private string adrK;
        public string AdrK
        {
            get { return adrK; }
            set { adrK = value; }
        }

        private string adrM;
        public string AdrM
        {
            get { return adrM; }
            set { adrM = value; }
        }

        private string adr;
        public string Adr
        {
            get { return adr; }
            set { adr = value; }
        }

        private string tel;
        public string Tel
        {
            get { return tel; }
            set { tel = value; }
        }

        private string fax;
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        private string adrWww;
        public string AdrWww
        {
            get { return adrWww; }
            set { adrWww = value; }
        }

        private string eml;
        public string Eml
        {
            get { return eml; }
            set { eml = value; }
        }

        /// <summary>
        /// OpeningHours and Gps stay null until something assigns them.
        /// </summary>
        public OpeningHours OpeningHours { get; set; }

        public GpsLocation Gps { get; set; }
    }
}
