/*
 * Holds one promotion record whose eight properties all write through the inherited SetValue, each
 * passing its property name as a literal, with no parsing or computed members.
 */
using DevExpress.Xpf.Core.MvvmSample;
using System;

namespace BrisaTia.DATA
{
    public class ERPPromocja : Module
    {
        private string nnazwak;
        private string nnazwad;
        /// <summary>
        /// Dataod and Datado are value types, so an unset date reads as DateTime.MinValue rather
        /// than null, and nothing here checks that Dataod comes before Datado.
        /// </summary>
        private DateTime dataod;
        private DateTime datado;
        private string pnazwak;
        private string pnazwad;
        private string pnazwa;
        private string info;
        public string Nnazwak
        {
            get { return nnazwak; }
            set
            {
                // The literal must match the property name exactly, because the compiler does not
                // check it against the property.
                SetValue("Nnazwak", ref nnazwak, value);
            }
        }
        public string Nnazwad
        {
            get { return nnazwad; }
            set
            {
                SetValue("Nnazwad", ref nnazwad, value);
            }
        }
        public DateTime Dataod
        {
            get { return dataod; }
            set
            {
                SetValue("Dataod", ref dataod, value);
            }
        }
        public DateTime Datado
        {
            get { return datado; }
            set
            {
                SetValue("Datado", ref datado, value);
            }
        }

        public string Pnazwak
        {
            get { return pnazwak; }
            set
            {
                SetValue("Pnazwak", ref pnazwak, value);
            }
        }
        public string Pnazwad
        {
            get { return pnazwad; }
            set
            {
                SetValue("Pnazwad", ref pnazwad, value);
            }
        }
        public string Pnazwa
        {
            get { return pnazwa; }
            set
            {
                SetValue("Pnazwa", ref pnazwa, value);
            }
        }
        public string Info
        {
            get { return info; }
            set
            {
                SetValue("Info", ref info, value);
            }
        }
    }
}
