using System;
using System.Collections.Generic;


namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// Rozliczenie
    /// </summary>
    public class ZapN
    {
        /// <summary>
        /// ZAPN
        /// </summary>
        public decimal ZAPN
        {
            get;
            set;
        }
        /// <summary>
        /// KTH
        /// </summary>
        public decimal KTH
        {
            // Customer key. Kontrahent holds the loaded row.
            get;
            set;
        }
        /// <summary>
        /// RAPK
        /// </summary>
        public decimal RAPK
        {
            // Key of the compensating settlement this row belongs to.
            get;
            set;
        }
        /// <summary>
        /// PRCKOD
        /// </summary>
        public string PRCKOD
        {
            get;
            set;
        }
        /// <summary>
        /// MAGKOD
        /// </summary>
        public decimal MAGKOD
        {
            // Decimal here, while RapK.MAGKOD is a string.
            get;
            set;
        }
        /// <summary>
        /// KH_KOD
        /// </summary>
        public string KH_KOD
        {
            get;
            set;
        }
        /// <summary>
        /// NR
        /// </summary>
        public int NR
        {
            get;
            set;
        }
        /// <summary>
        /// NUMER
        /// </summary>
        public string NUMER
        {
            get;
            set;
        }
        /// <summary>
        /// TYP
        /// </summary>
        public string TYP
        {
            get;
            set;
        }
        /// <summary>
        /// RODZAJ
        /// </summary>
        public string RODZAJ
        {
            get;
            set;
        }
        /// <summary>
        /// KTHNAZWA
        /// </summary>
        public string KTHNAZWA
        {
            get;
            set;
        }
        /// <summary>
        /// KTHADRES
        /// </summary>
        public string KTHADRES
        {
            get;
            set;
        }
        /// <summary>
        /// KTHMIASTO
        /// </summary>
        public string KTHMIASTO
        {
            get;
            set;
        }
        /// <summary>
        /// KTHKODPOCZT
        /// </summary>
        public string KTHKODPOCZT
        {
            get;
            set;
        }
        /// <summary>
        /// KTHUWAGI
        /// </summary>
        public string KTHUWAGI
        {
            get;
            set;
        }
        /// <summary>
        /// DATAZAP
        /// </summary>
        public DateTime DATAZAP
        {
            get;
            set;
        }
        /// <summary>
        /// DATAANUL
        /// </summary>
        public DateTime DATAANUL
        {
            get;
            set;
        }
        /// <summary>
        /// KTOZAP
        /// </summary>
        public decimal KTOZAP
        {
            get;
            set;
        }
        /// <summary>
        /// KTOANUL
        /// </summary>
        public decimal KTOANUL
        {
            get;
            set;
        }
        /// <summary>
        /// KTHNIP
        /// </summary>
        public string KTHNIP
        {
            get;
            set;
        }
        /// <summary>
        /// Identyfikator kontrahenta (powiązany wpis)
        /// </summary>
        public Kth Kontrahent
        {
            // Null until the linked customer row is assigned.
            get;
            set;
        }


        /// <summary>
        /// Pozycje powiązane z tym wpisem (pole sysnbthetic)
        /// </summary>
        public List<ZapP> Pozycje;
    }
}
