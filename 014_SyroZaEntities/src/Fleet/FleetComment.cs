/*
 * Mutable comment record with a date and two text values, each exposed through a property that
 * reads and writes its private field with no checks.
 */
using System;

namespace SyroZa.Entities.Fleet
{
    public class FleetComment
    {
        private DateTime dataDodania;
        private string ktoDodal;
        private string tresc;

        public DateTime DataDodania
        {
            get { return dataDodania; }
            set { dataDodania = value; }
        }

        public string KtoDodal
        {
            get { return ktoDodal; }
            set { ktoDodal = value; }
        }

        public string Tresc
        {
            get { return tresc; }
            set { tresc = value; }
        }
    }
}
