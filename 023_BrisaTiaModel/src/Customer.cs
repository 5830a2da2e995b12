/*
 * Holds one customer's profile: identity codes, display name, contact and address data, roles,
 * KhFir lists, routes and selectable currencies. One of two Fill overloads populates it. The
 * AadUser overload derives the codes and country from the username; the KhInfo overload also
 * supplies address, contact persons, currencies and routes. Reset empties the identity part and
 * clears several collections in place. Most members are plain stored properties, while ShowName
 * and IsNavisionClient are computed from KhKod and Naz on every read.
 */
using SyroZa.Entities.ERP;
using SyroZa.Entities.Fleet;
using SyroZa.Entities.Orders;
using SyroZa.Entities.User;
using PririRix.Utils;
using BrisaTia.Contracts.Model;
using BrisaTia.Entities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace BrisaTia.Model
{
    public class Customer : ICustomer
    {
        private string email;
        private decimal icPremiaCash;
        private string fax;
        public string AddressCity { get; set; }
        public string AddressCountry { get; set; }
        public string AddressPostalCode { get; set; }
        public string AddressStreet { get; set; }
        /// <summary>
        /// Set only by Fill(KhInfo), which stores the record's own list reference rather than a
        /// copy.
        /// </summary>
        public List<string> BZstatusList { get; set; }
        /// <summary>
        /// Fill(AadUser) assigns a fixed five-currency list only for country PL and only while this
        /// is still null; Fill(KhInfo) always replaces it with the record's list, null included.
        /// </summary>
        public ObservableCollection<string> CurrencyList { get; set; }
        private decimal ratePerHour;
        public decimal RatePerHour { get { return ratePerHour; } set { ratePerHour = value; } }

        private string userName = string.Empty;

        public string Email
        {
            get
            {
                return email;
            }

            set
            {
                email = value;
            }
        }

        public bool EmailIsValid
        {
            get
            {
                return emailIsValid;
            }

            set
            {
                emailIsValid = value;
            }
        }

        private string khKod = string.Empty;
        private string khPla = string.Empty;
        private string khKsk = string.Empty;
        private string naz = string.Empty;
        private string spEMail = string.Empty;
        private string spName = string.Empty;
        private string spPhone = string.Empty;
        private string phoneNo = string.Empty;
        private string nip = string.Empty;

        private bool emailIsValid = true;

        public SyroZa.Entities.Fleet.FleetUser FleetUser { get; set; }

        public string Fax
        {
            get
            {
                return fax;
            }

            set
            {
                fax = value;
            }
        }

        public decimal IcPremiaCash
        {
            get
            {
                return icPremiaCash;
            }

            set
            {
                icPremiaCash = value;
            }
        }

        /// <summary>
        /// Recomputed from KhKod on each read: true for any country Location.GetCountry derives
        /// other than PL, so changing KhKod changes the result at once.
        /// </summary>
        public bool IsNavisionClient
        {
            get { return ((PririRix.Utils.Location.GetCountry(KhKod) != PririRix.CountryEnum.PL)); }
        }

        public string KhKod
        {
            get
            {
                return khKod;
            }

            set
            {
                khKod = value;
            }
        }

        public string KhKsk
        {
            get
            {
                return khKsk;
            }

            set
            {
                khKsk = value;
            }
        }

        public string KhPla
        {
            get
            {
                return khPla;
            }

            set
            {
                khPla = value;
            }
        }

        public string Kraj
        {
            get
            {
                return kraj;
            }

            set
            {
                kraj = value;
            }
        }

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
        /// [KhKod] Naz
        /// </summary>
        public string ShowName
        {
            // For KhKod "A12" and Naz "Shop" this gives "[A12] Shop"; after Reset both parts are
            // empty and the result is "[] ".
            get
            {
                return "[" + KhKod + "] " + Naz;
            }
        }

        public string Nip
        {
            get
            {
                return nip;
            }

            set
            {
                nip = value;
            }
        }

        public string PhoneNo
        {
            get
            {
                return phoneNo;
            }

            set
            {
                phoneNo = value;
            }
        }

        public string SpEMail
        {
            get
            {
                return spEMail;
            }

            set
            {
                spEMail = value;
            }
        }

        public string SpName
        {
            get
            {
                return spName;
            }

            set
            {
                spName = value;
            }
        }

        public string SpPhone
        {
            get
            {
                return spPhone;
            }

            set
            {
                spPhone = value;
            }
        }

        public List<string> UserRoles { get; set; } = new List<string>();

        public ObservableCollection<RouteInfo> RouteList { get; set; }
        /// <summary>
        /// After Fill(AadUser), this and KhFilie are separate collections with separate items;
        /// after Fill(KhInfo) both point to one collection, so a change through either shows in the
        /// other.
        /// </summary>
        public ObservableCollection<IKhFir> KhFilieFromSAFO { get; set; }
        public ObservableCollection<IKhFir> KhFilie { get; set; }
        

        private string kraj = string.Empty;

        /// <summary>
        /// Clears collections in place, so it also empties lists other objects hold: RouteList may
        /// be the KhInfo record's own list. FleetUser is the reference taken from the Fill source,
        /// so its Reset affects that object as well. Address, contact, Nip, Kraj, KhFir and
        /// currency data keep their values.
        /// </summary>
        public void Reset()
        {
            this.KhKod = string.Empty;
            this.KhPla = string.Empty;
            this.KhKsk = string.Empty;
            this.Naz = string.Empty;
            IcPremiaCash = decimal.Zero;
            this.Email = string.Empty;
            if (this.FleetUser != null)
            {
                FleetUser.Reset();
            }

            if (this.UserRoles != null)
            {
                this.UserRoles.Clear();
            }
            if (this.RouteList != null)
            {
                this.RouteList.Clear();
            }
        }

        /// <summary>
        /// A null user leaves every property unchanged; otherwise both KhKsk and KhKod are parsed
        /// from the username, and fields this overload does not set, such as address and contact
        /// data, keep earlier values.
        /// </summary>
        public void Fill(AadUser user)
        {
            if (user != null)
            {
                KhKsk = PririRix.Utils.Helpers.GetKskFromUsername(user.Username);
                KhKod = PririRix.Utils.Helpers.GetKhFromUsername(user.Username);
                Email = user.Email;
                this.FleetUser = user.FleetUser;
                Naz = user.DisplayName;
                // Copied, so clearing UserRoles in Reset does not empty user.Roles.
                this.UserRoles = new List<string>(user.Roles);
                // Each collection gets its own projection, so setting FirNaz on an item in one
                // leaves the matching item in the other untouched.
                this.KhFilieFromSAFO = new ObservableCollection<IKhFir>(user.KhFilie.Select(x => new KhFir() { FirKod = x }));
                this.KhFilie = new ObservableCollection<IKhFir>(user.KhFilie.Select(x => new KhFir() { FirKod = x }));
                // The country comes from the username here, not from KhKod.
                this.Kraj = PririRix.Utils.Location.GetCountryString(PririRix.Utils.Location.GetCountry(user.Username));
                // Only a PL user with no currency list yet gets the default; other countries keep
                // whatever list they had, and an existing list is kept.
                if (this.Kraj == "PL" && this.CurrencyList == null)
                {
                    this.CurrencyList = new ObservableCollection<string>() { "PLN", "EUR", "USD", "CZK", "GBP" };
                }
            }
        }

        /// <summary>
        /// Expects a non-null record, since its members are read without a check; KhKsk is not set
        /// here and keeps its previous value.
        /// </summary>
        public void Fill(KhInfo kh)
        {
            KhKod = kh.KhKod;
            Email = kh.AdrInt;
            this.FleetUser = kh.FleetUser;
            Naz = kh.Naz;
            AddressPostalCode = kh.AdrK;
            AddressCity = kh.AdrM;
            AddressStreet = kh.Adr;
            AddressCountry = kh.KrjKod;
            Nip = kh.Nip;
            PhoneNo = kh.Tel;
            Fax = kh.Fax;
            SpName = kh.SpName;
            SpPhone = kh.SpPhone;
            SpEMail = kh.SpEmail;
            BZstatusList = kh.BZlist;
            KhPla = kh.KhPla;
            // Here the country comes from KhKod rather than from a username.
            Kraj = PririRix.Utils.Location.GetCountryString(PririRix.Utils.Location.GetCountry(kh.KhKod));
            IcPremiaCash = kh.IcPremiaCash;
            this.CurrencyList = kh.CurrencyList;

            // Codes "01" and "02" give two items, and only the first receives FirNaz from
            // FirKodNazS; an empty code list instead yields one item built from FirKod and
            // FirKodNazS, so the resulting list always has at least one entry.
            var kh_KhFilieFromSAFO = new ObservableCollection<IKhFir>(kh.KhFilie.Select(x => new KhFir() { FirKod = x }));
            if (kh_KhFilieFromSAFO.Count > 0)
            {
                kh_KhFilieFromSAFO.First().FirNaz = kh.FirKodNazS;
            }
            else
            {
                kh_KhFilieFromSAFO = new ObservableCollection<IKhFir>() { new KhFir() { FirKod = kh.FirKod, FirNaz = kh.FirKodNazS } };
            }

            KhFilieFromSAFO = kh_KhFilieFromSAFO;
            KhFilie = kh_KhFilieFromSAFO;
            // A null route list in the record keeps the routes already held.
            if (kh.RouteList != null)
            {
                this.RouteList = kh.RouteList;
            }
        }

        public void ValidateEmail()
        {

        }
    }
}
