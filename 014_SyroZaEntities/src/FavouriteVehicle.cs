/*
 * Stores one vehicle record made of string fields plus an integer Ulub, on a BaseEntity subclass.
 * Each string setter stores its value and then passes the property's own name to the inherited
 * OnPropertyChanged. It does so on every assignment, even when the new value equals the old one.
 */
namespace SyroZa.Entities
{
    /// <summary>
    /// Pojazdy klienta
    /// </summary>
    public class FavouriteVehicle : BaseEntity
    {
        int ulub;
        /// <summary>
        /// Ulub's setter stores the value without calling OnPropertyChanged, so assigning it
        /// produces no change call, unlike the string properties below.
        /// </summary>
        public int Ulub
        {
            get { return ulub; }
            set { ulub = value; }
        }

        string khKod;
        public string KhKod
        {
            get { return khKod; }
            // No comparison comes before the call, so setting KhKod to the value it already holds
            // still calls OnPropertyChanged("KhKod").
            set { khKod = value; OnPropertyChanged("KhKod"); }
        }

        string userName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; OnPropertyChanged("UserName"); }
        }

        string wsk;
        public string Wsk
        {
            get { return wsk; }
            set { wsk = value; OnPropertyChanged("Wsk"); }
        }

        string mar;
        public string Mar
        {
            get { return mar; }
            set { mar = value; OnPropertyChanged("Mar"); }
        }

        string mod;

        public string Mod
        {
            get { return mod; }
            set { mod = value; OnPropertyChanged("Mod"); }
        }
        string typ;
        public string Typ
        {
            get { return typ; }
            set { typ = value; OnPropertyChanged("Typ"); }
        }

        string pojStr;
        public string PojStr
        {
            get { return pojStr; }
            set { pojStr = value; OnPropertyChanged("PojStr"); }
        }

        string opis;
        public string Opis
        {
            get { return opis; }
            set { opis = value; OnPropertyChanged("Opis"); }
        }

        string nrRej;
        public string NrRej
        {
            get { return nrRej; }

            set { nrRej = value; OnPropertyChanged("NrRej"); }
        }

        string vin;
        public string Vin
        {
            get { return vin; }
            set { vin = value; OnPropertyChanged("Vin"); }
        }
    }
}
