/*
 * Holds one record's route id, name, description, day and three timestamps as a mutable data
 * holder behind the ITrsInfo contract, with no logic linking its fields.
 */
namespace BrisaTia.DATA
{
    using System;

    using BrisaTia.Contracts.Data;

    /// <summary>
    /// Each property reads and writes its own private field directly, so callers get back exactly
    /// what was last assigned; no value is checked or kept consistent with another.
    /// </summary>
    public class TrsInfo : ITrsInfo
    {
        /// <summary>
        /// String fields stay null until set, so readers must handle an unassigned value.
        /// </summary>
        private string icRouteId;

        private string name;

        private string description;

        private string day;

        /// <summary>
        /// Unset DateTime fields hold default(DateTime), which is DateTime.MinValue, never null.
        /// </summary>
        private DateTime until;

        private DateTime ready;

        private DateTime departure;

        public string IcRouteId
        {
            get
            {
                return this.icRouteId;
            }

            set
            {
                this.icRouteId = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                this.description = value;
            }
        }

        public string Day
        {
            get
            {
                return this.day;
            }

            set
            {
                this.day = value;
            }
        }

        public DateTime Until
        {
            get
            {
                return this.until;
            }

            set
            {
                this.until = value;
            }
        }

        public DateTime Ready
        {
            get
            {
                return this.ready;
            }

            set
            {
                this.ready = value;
            }
        }

        /// <summary>
        /// Departure is stored as given; nothing compares it with Ready or Until.
        /// </summary>
        public DateTime Departure
        {
            get
            {
                return this.departure;
            }

            set
            {
                this.departure = value;
            }
        }
    }
}
