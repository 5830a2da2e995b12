/*
 * Bindable price record mirroring SyroZa.Entities.Result.Price. One constructor copies a business
 * price in, ToBussinesEntity copies back out, and each setter raises PropertyChanged under its own
 * name. HN, HB, DN, DB, Vat and Rec are decimals. TowKod, RR and WR are carried by neither
 * conversion.
 */
namespace BrisaTia.Entities.Results
{
    public class Price : BaseEntity
    {
        private string tow;
        private string towKod;
        private decimal hn;
        private decimal hb;
        private decimal dn;
        private decimal db;
        private decimal vat;
        private string status;
        private string statusDescription;
        private string bz;
        private string oz;
        private decimal rec;
        private string sf;
        private float rr;
        private float wr;

        /// <summary>
        /// Leaves every field at its default, so the object can be filled later through the
        /// setters.
        /// </summary>
        public Price()
        {
            
        }

        /// <summary>
        /// Copies the twelve members shared with the business price through the setters. Each copy
        /// calls OnPropertyChanged, but a new instance has no subscribers, so nothing is notified.
        /// TowKod, RR and WR keep their defaults. A null businessPrice throws
        /// NullReferenceException on the first member read.
        /// </summary>
        public Price(SyroZa.Entities.Result.Price businessPrice)
        {
           BZ= businessPrice.BZ;
             DB= businessPrice.DB;
             DN= businessPrice.DN;
             HB= businessPrice.HB;
             HN= businessPrice.HN;
             OZ= businessPrice.OZ;
             Rec= businessPrice.Rec;
             SF= businessPrice.SF;
             Status= businessPrice.Status;
             StatusDescription= businessPrice.StatusDescription;
             Tow= businessPrice.Tow;
             Vat= businessPrice.Vat;
        }

        public string Tow
        {
            get { return tow; }
            set { tow = value; OnPropertyChanged("Tow"); }
        }

        public string TowKod
        {
            get { return towKod; }
            set { towKod = value; OnPropertyChanged("TowKod"); }
        }

        public decimal HN
        {
            get { return hn; }
            set { hn = value; OnPropertyChanged("HN"); }
        }

        public decimal HB
        {
            get { return hb; }
            set { hb = value; OnPropertyChanged("HB"); }
        }

        public decimal DN
        {
            get { return dn; }
            set { dn = value; OnPropertyChanged("DN"); }
        }

        public decimal DB
        {
            get { return db; }
            set { db = value; OnPropertyChanged("DB"); }
        }

        public decimal Vat
        {
            get { return vat; }
            set { vat = value; OnPropertyChanged("Vat"); }
        }

        public string Status
        {
            get { return status; }
            set { status = value; OnPropertyChanged("Status"); }
        }

        public string StatusDescription
        {
            get { return statusDescription; }
            set { statusDescription = value; OnPropertyChanged("StatusDescription"); }
        }

        public string BZ
        {
            get { return bz; }
            set { bz = value; OnPropertyChanged("BZ"); }
        }

        public string OZ
        {
            get { return oz; }
            set { oz = value; OnPropertyChanged("OZ"); }
        }

        public decimal Rec
        {
            get { return rec; }
            set { rec = value; OnPropertyChanged("Rec"); }
        }

        public string SF
        {
            get { return sf; }
            set { sf = value; OnPropertyChanged("SF"); }
        }

        /// <summary>
        /// RR and WR are floats, unlike the decimal amounts, so values such as 0.1 are held only
        /// approximately.
        /// </summary>
        public float RR
        {
            get
            {
                return rr;
            }
            set
            {
                rr = value;
                this.OnPropertyChanged("RR");
            }
        }

        public float WR
        {
            get
            {
                return wr;
            }
            set
            {
                wr = value;
                this.OnPropertyChanged("WR");
            }
        }

        /// <summary>
        /// Builds a new business price from the same twelve members. A round trip through both
        /// conversions therefore keeps only those values and drops TowKod, RR and WR.
        /// </summary>
        public SyroZa.Entities.Result.Price ToBussinesEntity()
        {
            var price = new SyroZa.Entities.Result.Price
            {
                BZ = this.BZ,
                DB = this.DB,
                DN = this.DN,
                HB = this.HB,
                HN = this.HN,
                OZ = this.OZ,
                Rec = this.Rec,
                SF = this.SF,
                Status = this.Status,
                StatusDescription = this.StatusDescription,
                Tow = this.Tow,
                Vat = this.Vat
            };
            return price;
        }
    }
}
