/*
 * Carries a list of TowQty items pairing Tow with quantity, plus a TestMode flag.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace SyroZa.Entities.Query
{
   public class WeightQuery
    {
        public List<TowQty> ListOfTowWithQty { get; set; }
        public bool TestMode { get; set; }
    }
}
