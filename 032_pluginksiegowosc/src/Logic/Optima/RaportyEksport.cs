/*
 * Wraps the section info in a RaportyKB and returns it without reading the report list.
 */
using System.Collections.Generic;
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Model.Optima;

namespace plugin_ksiegowosc.Logic.Optima
{
    public class RaportyEksport
    {
        private SekcjaInfo _info;

        public RaportyEksport(SekcjaInfo info)
        {
            this._info = info;
        }

        public RaportyKB Eksportuj(List<RapK> raporty)
        {
            var result = new RaportyKB(_info);



            return result;
        }
    }
}
