/*
 * Defines ProductGroup, a change-notifying record, and ProductGroupCategory, a plain record. Each
 * ProductGroup setter compares the new value with the stored one and only when they differ writes
 * the field and then calls OnPropertyChanged, inherited from BaseEntity, with the property's name.
 * ProductGroupCategory setters store values with no comparison and no notification.
 */
namespace SyroZa.Entities.Catalogue
{
    public class ProductGroup : BaseEntity
    {
        private decimal gru;
        private decimal gru_gru;
        private string grunazwa;
        private string gens;
        private decimal poziom;
        private decimal lisc;

        /// <summary>
        /// Gru and Gru_gru are independent decimals; nothing here relates them, and a Gru_gru equal
        /// to Gru is accepted.
        /// </summary>
        public decimal Gru
        {
            get
            {
                return gru;
            }
            set
            {
                // Skipping equal values keeps listeners from being told of changes that did not
                // happen; setting 5 twice raises one notification. The field is written before the
                // call, so a listener reading Gru sees the new value.
                if (gru != value)
                {
                    gru = value;
                    // The literal must match the property name exactly; renaming the property
                    // without updating the string leaves listeners watching a name that no longer
                    // changes.
                    OnPropertyChanged("Gru");
                }
            }
        }
        public decimal Gru_gru
        {
            get
            {
                return gru_gru;
            }
            set
            {
                if (gru_gru != value)
                {
                    gru_gru = value;
                    OnPropertyChanged("Gru_gru");
                }
            }
        }
        public string Grunazwa
        {
            get
            {
                return grunazwa;
            }
            set
            {
                // String != compares by value, so assigning an equal string from a different
                // instance raises nothing, and null to null raises nothing, but null to "" does
                // raise a notification.
                if (grunazwa != value)
                {
                    grunazwa = value;
                    OnPropertyChanged("Grunazwa");
                }
            }
        }

        /// <summary>
        /// GENS grupy magazynowej
        /// </summary>
        public string Gens
        {
            get
            {
                return gens;
            }
            set
            {
                if (gens != value)
                {
                    gens = value;
                    OnPropertyChanged("Gens");
                }
            }
        }

        public decimal Poziom
        {
            get
            {
                return poziom;
            }
            set
            {
                // No range check: any decimal, 0 or negative included, is stored and notified.
                if (poziom != value)
                {
                    poziom = value;
                    OnPropertyChanged("Poziom");
                }
            }
        }

        /// <summary>
        /// WSK1=B pozycja szczegółowa w kategorii
        /// </summary>
        public decimal Lisc
        {
            get
            {
                return lisc;
            }
            set
            {
                // Decimal != compares numeric value, so with 1 stored, assigning 1.0 counts as
                // equal: no notification, and the stored value keeps its original form.
                if (lisc != value)
                {
                    lisc = value;
                    OnPropertyChanged("Lisc");
                }
            }
        }
    }

    /// <summary>
    /// Kategorie grup magazynowych
    /// </summary>
    public class ProductGroupCategory
    {
        /// <summary>
        /// Until set, Obs, Naz and Gens read null and Akt reads false, so a new category reads as
        /// inactive.
        /// </summary>
        private string obs, naz;
        bool akt;
        private string gens;
        /// <summary>
        /// Code of category - maps to OBS
        /// </summary>
        public string Obs
        {
            get
            {
                return obs;
            }
            set
            {
                obs = value;
            }
        }
        
        /// <summary>
        /// Name of category - maps to NAZ
        /// </summary>
        public string Naz
        {
            get
            {
                return naz;
            }
            set
            {
                naz = value;
            }
        }

        /// <summary>
        /// Is active - maps to AKT
        /// </summary>
        public bool Akt
        {
            get
            {
                return akt;
            }
            // This class does not derive from BaseEntity and its setters raise no change
            // notification, so listeners get no notice when Akt or any other value changes.
            set
            {
                akt = value;
            }
        }

        /// <summary>
        /// Gens of group - maps to GENS
        /// </summary>
        public string Gens
        {
            get
            {
                return gens;
            }
            set
            {
                gens = value;
            }
        }
    }
}
