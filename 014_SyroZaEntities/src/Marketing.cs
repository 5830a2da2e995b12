/*
 * Holds one promotion record as properties on a BaseEntity subclass. Every setter except
 * GraIcoImage's compares the incoming value with the stored one and, only when they differ, stores
 * it and passes the property's own name to the inherited OnPropertyChanged. GraIco is the one
 * derived value: its getter falls back to GraHD when its own field is null or empty. Nothing
 * checks DataOd against DataDo.
 */
using System;

namespace SyroZa.Entities
{
    /// <summary>
    /// Promocje grup
    /// </summary>

    public class Marketing : BaseEntity
    {
        int proP;
        public int ProP
        {
            get { return proP; }
            set
            {
                // Because the comparison runs first, assigning the current value, say ProP = 3
                // when proP is already 3, neither stores nor calls OnPropertyChanged; only a real
                // change does.
                if (proP != value)
                {
                    proP = value;
                    OnPropertyChanged("ProP");
                }
            }
        }

        int proN;
        public int ProN
        {
            get { return proN; }
            set
            {
                if (proN != value)
                {
                    proN = value;
                    OnPropertyChanged("ProN");
                }
            }
        }

        string nazwaK;
        public string NazwaK
        {
            get { return nazwaK; }
            set
            {
                // String != compares contents, not references, so an equal string built elsewhere
                // counts as no change; null and "" are different values, so switching between them
                // does call OnPropertyChanged.
                if (nazwaK != value)
                {
                    nazwaK = value;
                    OnPropertyChanged("NazwaK");
                }
            }
        }

        string nazwaD;
        public string NazwaD
        {
            get { return nazwaD; }
            set
            {
                if (nazwaD != value)
                {
                    nazwaD = value;
                    OnPropertyChanged("NazwaD");
                }
            }
        }

        string nazwaKP;
        public string NazwaKP
        {
            get { return nazwaKP; }
            set
            {
                if (nazwaKP != value)
                {
                    nazwaKP = value;
                    OnPropertyChanged("NazwaKP");
                }
            }
        }

        string nazwaDP;
        public string NazwaDP
        {
            get { return nazwaDP; }
            set
            {
                if (nazwaDP != value)
                {
                    nazwaDP = value;
                    OnPropertyChanged("NazwaDP");
                }
            }
        }

        string infoK;
        public string InfoK
        {
            get { return infoK; }
            set
            {
                if (infoK != value)
                {
                    infoK = value;
                    OnPropertyChanged("InfoK");
                }
            }
        }

        string opis;
        public string Opis
        {
            get { return opis; }
            set
            {
                if (opis != value)
                {
                    opis = value;
                    OnPropertyChanged("Opis");
                }
            }
        }

        string opisP;
        public string OpisP
        {
            get { return opisP; }
            set
            {
                if (opisP != value)
                {
                    opisP = value;
                    OnPropertyChanged("OpisP");
                }
            }
        }

        string url;
        public string Url
        {
            get { return url; }
            set
            {
                if (url != value)
                {
                    url = value;
                    OnPropertyChanged("Url");
                }
            }
        }

        string reg;
        public string Reg
        {
            get { return reg; }
            set
            {
                if (reg != value)
                {
                    reg = value;
                    OnPropertyChanged("Reg");
                }
            }
        }

        string graIco;
        public string GraIco
        {
            get
            {
                // IsNullOrEmpty treats null and "" alike: with graIco "" and graHD "a.png" the
                // getter returns "a.png"; with graIco empty it returns graHD as is, which may
                // itself be null.
                if (!string.IsNullOrEmpty(graIco))
                {
                    return graIco;
                }
                else
                {
                    return graHD;
                }
            }
            set
            {
                // The setter compares against the raw field, not the getter's fallback. If a
                // caller writes back the value it read while graIco was empty, the GraHD string is
                // copied into graIco, and later GraHD changes stop showing through GraIco.
                if (graIco != value)
                {
                    graIco = value;
                    OnPropertyChanged("GraIco");
                }
            }
        }

        private System.Windows.Media.Imaging.BitmapImage graIcoImage;

        public System.Windows.Media.Imaging.BitmapImage GraIcoImage
        {
            get { return graIcoImage; }

            // This setter has no equality check, so every assignment, including the same
            // BitmapImage or null, calls OnPropertyChanged. It is not tied to GraIco; changing
            // GraIco leaves the image as it was.
            set
            {
                 graIcoImage = value;
                 OnPropertyChanged("GraIcoImage");
            }
        }

        string graHD;
        public string GraHD
        {
            get { return graHD; }
            set
            {
                if (graHD != value)
                {
                    // Changing GraHD reports only "GraHD"; when GraIco is falling back to it,
                    // GraIco's value changes too, but no "GraIco" name is passed.
                    graHD = value;
                    OnPropertyChanged("GraHD");
                }
            }
        }

        /// <summary>
        /// An unset DateTime field holds DateTime.MinValue, so a record never given DataOd reports
        /// that value, and the setter reports a change only once a different moment is assigned.
        /// </summary>
        DateTime dataOd;
        public DateTime DataOd
        {
            get { return dataOd; }
            set
            {
                if (dataOd != value)
                {
                    dataOd = value;
                    OnPropertyChanged("DataOd");
                }
            }
        }

        /// <summary>
        /// DataDo is independent of DataOd: either may be set first, and nothing rejects a DataDo
        /// lying before DataOd.
        /// </summary>
        DateTime dataDo;
        public DateTime DataDo
        {
            get { return dataDo; }
            set
            {
                if (dataDo != value)
                {
                    dataDo = value;
                    OnPropertyChanged("DataDo");
                }
            }
        }

        /// <summary>
        /// An unset SortnrP is 0, so assigning 0 to a fresh instance raises no change call.
        /// </summary>
        int sortnrP;
        public int SortnrP
        {
            get { return sortnrP; }
            set
            {
                if (sortnrP != value)
                {
                    sortnrP = value;
                    OnPropertyChanged("SortnrP");
                }
            }
        }

        string typ;
        public string Typ
        {
            get { return typ; }
            set
            {
                if (typ != value)
                {
                    typ = value;
                    OnPropertyChanged("Typ");
                }
            }
        }

        string typP;
        public string TypP
        {
            get { return typP; }
            set
            {
                if (typP != value)
                {
                    typP = value;
                    OnPropertyChanged("TypP");
                }
            }
        }

        string typK;
        public string TypK
        {
            get { return typK; }
            set
            {
                if (typK != value)
                {
                    typK = value;
                    OnPropertyChanged("TypK");
                }
            }
        }

        /// <summary>
        /// CrmGuid is plain text with no format check; equality is by exact characters, so a
        /// case-only difference counts as a change.
        /// </summary>
        string crmGuid;
        public string CrmGuid
        {
            get { return crmGuid; }
            set
            {
                if (crmGuid != value)
                {
                    crmGuid = value;
                    OnPropertyChanged("CrmGuid");
                }
            }
        }
    }
}
