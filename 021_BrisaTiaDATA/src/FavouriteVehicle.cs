/*
 * Holds one record of eleven values as a mutable object: each private field is read and written
 * only through its matching property, which stores and returns the value unchanged with no checks
 * or conversion.
 */
namespace BrisaTia.DATA
{
    public class FavouriteVehicle
    {
        /// <summary>
        /// The only non-string field; it reads 0 until something sets it.
        /// </summary>
        private int ulub;
        /// <summary>
        /// Every string field starts as null, and nothing here trims, validates or limits length.
        /// </summary>
        private string khKod;
        private string userName;
        private string wsk;
        private string mar;
        private string mod;
        private string typ;
        private string pojStr;
        private string opis;
        private string nrRej;
        private string vin;

        /// <summary>
        /// Accepts any int, including zero or negative values.
        /// </summary>
        public int Ulub
        {
            get { return ulub; }
            set { ulub = value; }
        }
        public string KhKod
        {
            get { return khKod; }
            set { khKod = value; }
        }
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        public string Wsk
        {
            get { return wsk; }
            set { wsk = value; }
        }
        public string Mar
        {
            get { return mar; }
            set { mar = value; }
        }
        public string Mod
        {
            get { return mod; }
            set { mod = value; }
        }
        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        public string PojStr
        {
            get { return pojStr; }
            set { pojStr = value; }
        }
        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }
        public string NrRej
        {
            get { return nrRej; }
            set { nrRej = value; }
        }
        /// <summary>
        /// No format or length check, so any string or null is kept as given.
        /// </summary>
        public string Vin
        {
            get { return vin; }
            set { vin = value; }
        }
        

    }
}
