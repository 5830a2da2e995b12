/*
 * Represents one bindable search-result row: article identifiers, names, units, prices, stock,
 * images and UI progress flags. Every settable property stores its field and raises
 * PropertyChanged under its own name. Several name and index getters fall back to a partner field
 * when their own field is empty. A few read-only members are derived on each read from Indeks,
 * Tow, JmiW and Szb. ToBussinesEntity converts the row into a SyroZa Result, including the nested
 * ArtDowList rows and Ceny.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Media.Imaging;
using System.Collections;
using SyroZa.Entities.Result;


namespace BrisaTia.Entities.Results
{
    public class Result : BaseEntity
    {
        private decimal gen;
        private decimal pro;
        private string artnr;
        private decimal art;
        private string szb;
        private string gennazwa;
        private string pronazwa;
        private decimal artdow;
        private string tow;
        private string indeks;
        private string townazwa;
        private string towopis;
        private string towTow;
        private string kth;
        private string kthnazwa;
        private string rzb;
        private string sts;
        private string jmi;
        private decimal jmiW;
        private string jmiP;
        private string towTyp;
        private decimal zdj;
        private decimal pdf;
        /// <summary>
        /// ArtDowList holds rows of this same type nested under this one, and conversion recurses
        /// through them.
        /// </summary>
        private ObservableCollection<Result> artDowList;
        private decimal atg;
        private string kraj;
        private Price ceny;
        private decimal cenaRdzenia;
        private string iloscTowaru;
        private double iloscTowaruInt;
        private string calaIlosc;
        private double calaIloscInt;
        private int iloscWZestawie;
        /// <summary>
        /// Maps a string key to a double stock figure and is passed on by reference as OfflineStock
        /// during conversion.
        /// </summary>
        private Dictionary<string, double> stanyOfflineAll;
        private Price cenSzt;
        private BitmapImage image;
        private BitmapImage label;
        private bool isChecked;
        private string indexNoMarks;
        private bool isThumbProgressBarActive;
        private bool isPriceProgressBarActive;
        private bool isAvailabilityProgressBarActive;
        private double wybranaFiliaInt;
        private int groupIndex;
        private int pageNumber;
        private IEnumerable<RestrictionsDetail> restrictionsDetail;
        private IEnumerable<KryTowInfo> towInfo;
        /// <summary>
        /// Unlike the other string fields, quantityInCart starts as an empty string, so a binding
        /// to QuantityInCart starts blank rather than null.
        /// </summary>
        private string quantityInCart = string.Empty;

        public decimal Gen
        {
            get { return gen; }
            set { gen = value; OnPropertyChanged("Gen"); }
        }

        public decimal Pro
        {
            get { return pro; }
            set { pro = value; OnPropertyChanged("Pro"); }
        }

        public string Artnr
        {
            get { return artnr; }
            set { artnr = value; OnPropertyChanged("Artnr"); }
        }

        public decimal Art
        {
            get { return art; }
            set { art = value; OnPropertyChanged("Art"); }
        }

        public string Szb
        {
            get { return szb; }
            set { szb = value; OnPropertyChanged("Szb"); }
        }

        public string Gennazwa
        {
            // Returns the townazwa field when gennazwa is null or empty. The fallback reads
            // fields, not properties, so it cannot recurse with Townazwa, which falls back the
            // other way. For example, gennazwa null and townazwa "Filter" makes both getters
            // return "Filter". When both fields are empty, the other field's null or empty value
            // is returned. Setting one of the pair notifies only its own name.
            get { if (string.IsNullOrEmpty(gennazwa)) { return townazwa; } return gennazwa; }
            set { gennazwa = value; OnPropertyChanged("Gennazwa"); }
        }

        public string Pronazwa
        {
            // Pronazwa and Kthnazwa form the same pair: each returns the other's field when its
            // own field is null or empty.
            get { if (string.IsNullOrEmpty(pronazwa)) { return kthnazwa; } return pronazwa; }
            set { pronazwa = value; OnPropertyChanged("Pronazwa"); }
        }

        public string Tow
        {
            get { return tow; }
            set { tow = value; OnPropertyChanged("Tow"); }
        }

        public string Indeks
        {
            // Returns artnr when indeks is null or empty, so IsOnlyTecDoc and ToBussinesEntity see
            // Artnr in that case. Setting Artnr raises only "Artnr", not "Indeks".
            get { if (string.IsNullOrEmpty(indeks)) { return artnr; } return indeks; }
            set { indeks = value; OnPropertyChanged("Indeks"); }
        }

        public string Townazwa
        {
            get { if (string.IsNullOrEmpty(townazwa)) { return gennazwa; } return townazwa; }
            set { townazwa = value; OnPropertyChanged("Townazwa"); }
        }

        public string Towopis
        {
            get { return towopis; }
            set { towopis = value; OnPropertyChanged("Towopis"); }
        }

        public decimal Artdow
        {
            get { return artdow; }
            set { artdow = value; OnPropertyChanged("Artdow"); }
        }

        public string QuantityInCart
        {
            get { return quantityInCart; }
            set { quantityInCart = value; OnPropertyChanged("QuantityInCart"); }
        }

        public decimal Zdj
        {
            get { return zdj; }
            set { zdj = value; OnPropertyChanged("Zdj"); }
        }

        public decimal Pdf
        {
            get { return pdf; }
            set { pdf = value; OnPropertyChanged("Pdf"); }
        }

        public decimal Atg
        {
            get { return atg; }
            set { atg = value; OnPropertyChanged("Atg"); }
        }

        public string TowTow
        {
            get { return towTow; }
            set { towTow = value; OnPropertyChanged("TowTow"); }
        }

        public string Kth
        {
            get { return kth; }
            set { kth = value; OnPropertyChanged("Kth"); }
        }

        public string Kthnazwa
        {
            get { if (string.IsNullOrEmpty(kthnazwa)) { return pronazwa; } return kthnazwa; }
            set { kthnazwa = value; OnPropertyChanged("Kthnazwa"); }
        }

        public string Rzb
        {
            get { return rzb; }
            set { rzb = value; OnPropertyChanged("Rzb"); }
        }

        public string Sts
        {
            get { return sts; }
            set { sts = value; OnPropertyChanged("Sts"); }
        }

        public string Jmi
        {
            get { return jmi; }
            set { jmi = value; OnPropertyChanged("Jmi"); }
        }

        public string JmiP
        {
            get { return jmiP; }
            set { jmiP = value; OnPropertyChanged("JmiP"); }
        }

        public decimal JmiW
        {
            get { return jmiW; }
            set { jmiW = value; OnPropertyChanged("JmiW"); }
        }

        public string TowTyp
        {
            get { return towTyp; }
            set { towTyp = value; OnPropertyChanged("TowTyp"); }
        }

        public ObservableCollection<Result> ArtDowList
        {
            get { return artDowList; }
            set { artDowList = value; OnPropertyChanged("ArtDowList"); }
        }

        public string Kraj
        {
            get { return kraj; }
            set { kraj = value; OnPropertyChanged("Kraj"); }
        }

        /// <summary>
        /// Ceny and CenSzt are separate Price objects. Edits made inside a Price raise that Price's
        /// PropertyChanged, not this row's.
        /// </summary>
        public Price Ceny
        {
            get { return ceny; }
            set { ceny = value; OnPropertyChanged("Ceny"); }
        }

        public decimal CenaRdzenia
        {
            get { return cenaRdzenia; }
            set { cenaRdzenia = value; this.OnPropertyChanged("CenaRdzenia"); }
        }

        public string WybraneFilieIlosc
        {
            // WybraneFilieIlosc is backed by iloscTowaru, and WybraneFilieIloscInt by
            // iloscTowaruInt. The notification strings use the property names.
            get { return iloscTowaru; }
            set { iloscTowaru = value; OnPropertyChanged("WybraneFilieIlosc"); }
        }

        public double WybraneFilieIloscInt
        {
            get { return iloscTowaruInt; }
            set { iloscTowaruInt = value; OnPropertyChanged("WybraneFilieIloscInt"); }
        }

        public string CalaIlosc
        {
            get { return calaIlosc; }
            set { calaIlosc = value; OnPropertyChanged("CalaIlosc"); }
        }

        public double CalaIloscInt
        {
            get { return calaIloscInt; }
            set { calaIloscInt = value; OnPropertyChanged("CalaIloscInt"); }
        }

        public int IloscWZestawie
        {
            get { return iloscWZestawie; }
            set { iloscWZestawie = value; OnPropertyChanged("IloscWZestawie"); }
        }

        public Dictionary<string, double> StanyOfflineAll
        {
            get { return stanyOfflineAll; }
            set { stanyOfflineAll = value; OnPropertyChanged("StanyOfflineAll"); }
        }

        public bool IsOnlyTecDoc
        {
            get
            {
                // Reads the Indeks property, so an empty indeks with a non-empty artnr still
                // counts as having an index. The result is true whenever that value or Tow is null
                // or empty. For example, Indeks "A1" with Tow null gives true.
                if (string.IsNullOrEmpty(this.Indeks) || string.IsNullOrEmpty(this.Tow))
                {
                    return true;
                }
                return false;
            }
        }

        public decimal JmiPw
        {
            get
            {
                // Only a positive JmiW other than 1 yields a value: 1 / JmiW passed to decimal
                // Math.Round, which rounds halves to the even neighbour. JmiW 0.25 gives 4, 0.4
                // gives 2.5 which rounds to 2, and 2 gives 0.5 which rounds to 0. A JmiW of 0,
                // below 0 or exactly 1 returns 0.
                if (JmiW != 1 && JmiW > 0)
                {
                    return System.Math.Round(1 / JmiW);
                }
                return 0;
            }
        }

        /// <summary>
        /// SzbU, SzbD, SzbL and SzbR return the first, second, third and fourth character of Szb,
        /// or an empty string when Szb is null or empty. For "ABCD" they return "A", "B", "C" and
        /// "D". A non-empty Szb shorter than the position read makes Substring throw
        /// ArgumentOutOfRangeException, so SzbR needs at least four characters. None of them raises
        /// its own notification; setting Szb notifies only "Szb".
        /// </summary>
        public string SzbU
        {
            get
            {
                if (!string.IsNullOrEmpty(Szb))
                {
                    return Szb.Substring(0, 1);
                }
                return string.Empty;
            }
        }

        public string SzbD
        {
            get
            {
                if (!string.IsNullOrEmpty(Szb))
                {
                    return Szb.Substring(1, 1);
                }
                return string.Empty;
            }
        }
        public string SzbL
        {
            get
            {
                if (!string.IsNullOrEmpty(Szb))
                {
                    return Szb.Substring(2, 1);
                }
                return string.Empty;
            }
        }
        public string SzbR
        {
            get
            {
                if (!string.IsNullOrEmpty(Szb))
                {
                    return Szb.Substring(3, 1);
                }
                return string.Empty;
            }
        }

        public string IndexNoMarks
        {
            get { return indexNoMarks; }
            set { indexNoMarks = value; OnPropertyChanged("IndexNoMarks"); }
        }

        public Price CenSzt
        {
            get { return cenSzt; }
            set { cenSzt = value; this.OnPropertyChanged("CenSzt"); }
        }

        public bool IsThumbProgressBarActive
        {
            get { return isThumbProgressBarActive; }
            set { isThumbProgressBarActive = value; this.OnPropertyChanged("IsThumbProgressBarActive"); }
        }

        public bool IsPriceProgressBarActive
        {
            get { return isPriceProgressBarActive; }
            set { isPriceProgressBarActive = value; this.OnPropertyChanged("IsPriceProgressBarActive"); }
        }

        public bool IsAvailabilityProgressBarActive
        {
            get { return isAvailabilityProgressBarActive; }
            set { isAvailabilityProgressBarActive = value; this.OnPropertyChanged("IsAvailabilityProgressBarActive"); }
        }

        public BitmapImage Image
        {
            get { return image; }
            set { image = value; OnPropertyChanged("Image"); }
        }

        public BitmapImage Label
        {
            get { return label; }
            set { label = value; OnPropertyChanged("Label"); }
        }

        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; OnPropertyChanged("IsChecked"); }
        }

        public double WybranaFiliaInt
        {
            get { return wybranaFiliaInt; }
            set { wybranaFiliaInt = value; OnPropertyChanged("WybranaFiliaInt"); }
        }

        public int GroupIndex
        {
            get { return groupIndex; }
            set { groupIndex = value; this.OnPropertyChanged("GroupIndex"); }
        }

        public int PageNumber
        {
            get { return pageNumber; }
            set { pageNumber = value; this.OnPropertyChanged("PageNumber"); }
        }

        public IEnumerable<RestrictionsDetail> RestrictionsDetail
        {
            get { return restrictionsDetail; }
            set { restrictionsDetail = value; this.OnPropertyChanged("RestrictionsDetail"); }
        }

        public IEnumerable<KryTowInfo> TowInfo
        {
            get { return towInfo; }
            set { towInfo = value; this.OnPropertyChanged("TowInfo"); }
        }

        public SyroZa.Entities.Result.Result ToBussinesEntity()
        {
            // ArtDowList must not be null, because Select on null throws ArgumentNullException.
            // Each nested row converts through its own ToBussinesEntity, so the conversion
            // recurses. Ceny must also be non-null. Both double quantities are cast to int, which
            // truncates toward zero, so 7.9 becomes 7. Names and Indeks pass through their
            // fallback getters. Image, Label, IsChecked, the progress flags, GroupIndex,
            // PageNumber, CenSzt, IndexNoMarks, WybranaFiliaInt, RestrictionsDetail, TowInfo and
            // QuantityInCart are not carried.
            var result = new SyroZa.Entities.Result.Result()
            {
                Art = Art,
                Artdow = Artdow,
                ArtDowList = ArtDowList.Select(x => x.ToBussinesEntity()).ToList(),
                Artnr = Artnr,
                Atg = Atg,
                CalaIlosc = CalaIlosc,
                CalaIloscInt = (int)CalaIloscInt,
                CenaRdzenia = CenaRdzenia,
                Ceny = Ceny.ToBussinesEntity(),
                Gen = Gen,
                Gennazwa = Gennazwa,
                WybraneFilieIlosc = WybraneFilieIlosc,
                WybraneFilieIloscInt = (int)WybraneFilieIloscInt,
                IloscWZestawie = IloscWZestawie,
                Indeks = Indeks,
                Jmi = Jmi,
                JmiP = JmiP,
                JmiW = JmiW,
                Kraj = Kraj,
                Kth = Kth,
                Kthnazwa = Kthnazwa,
                Pro = Pro,
                Pronazwa = Pronazwa,
                Rzb = Rzb,
                OfflineStock = this.StanyOfflineAll,
                Sts = Sts,
                Szb = Szb,
                Tow = Tow,
                Townazwa = Townazwa,
                Towopis = Towopis,
                TowTow = TowTow,
                TowTyp = TowTyp,
                Zdj = Zdj
            };

            return result;
        }
    }
}
