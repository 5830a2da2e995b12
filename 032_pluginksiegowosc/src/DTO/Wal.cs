using System;

namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// WAL
    /// </summary>
    public class Wal
    {
        /// <summary>
        /// WAL
        /// </summary>
        public decimal WAL
        {
            // Currency key. Document WAL fields hold this value.
            get;
            set;
        }
        /// <summary>
        /// WALKOD
        /// </summary>
        public string WALKOD
        {
            get;
            set;
        }
        /// <summary>
        /// WART
        /// </summary>
        public decimal WART
        {
            // Decimal value that goes with DATAWAL.
            get;
            set;
        }
        /// <summary>
        /// DATAWAL
        /// </summary>
        public DateTime DATAWAL
        {
            get;
            set;
        }
    }
}
