/*
 * Groups Opona items with rim, hubcap and bolt counts, a RodzajFelg, storage address, vehicle
 * registration, current warehouse, status and notes.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace SyroZa.Entities.Fleet.Tires
{
    public class KompletOpon
    {
        /// <summary>
        /// Leaves every property at its default, for callers that fill it by assignment.
        /// </summary>
        public KompletOpon() {}

        /// <summary>
        /// The rim text is turned into a RodzajFelg by the caller-supplied function, and the tire
        /// sequence is copied into a new array, so both opony and the function must be non-null.
        /// </summary>
        public KompletOpon(short? iloscFelg, short? iloscKolpakow, short? iloscSrub, string rodzajFelg, Func<string, RodzajFelg> recognizeRodzajFelgFunc, string uwagi, string adresNaMagazynie, IEnumerable<Opona> opony)
        {
            Uwagi = uwagi;
            AdresNaMagazynie = adresNaMagazynie;
            IloscFelg = iloscFelg;
            IloscKolpakow = iloscKolpakow;
            IloscSrub = iloscSrub;
            RodzajFelg = recognizeRodzajFelgFunc(rodzajFelg);
            Opony = opony.ToArray();
        }

        public long? Id { get; set; }

        public StatusKompletuOpon Status { get; set; }

        public string StatusString { get; set; }

        public string AdresNaMagazynie { get; set; }

        public string Numer { get; set; }

        public short? IloscFelg { get; set; }

        public RodzajFelg RodzajFelg { get; set; }

        public short? IloscKolpakow { get; set; }

        public short? IloscSrub { get; set; }

        public Opona[] Opony { get; set; }

        public string NumerRejestracyjnyPojazdu { get; set; }

        public KontrahentFlotowy AktualnyMagazyn { get; set; }

        public string Uwagi { get; set; }
    }
}
