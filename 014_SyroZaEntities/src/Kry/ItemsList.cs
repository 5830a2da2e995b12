/*
 * Defines a LIST of ITEM elements, each with KAT and INF children, for XmlSerializer. Because
 * Items uses XmlElement, the entries appear directly under LIST with no wrapper, and the
 * parameterless constructors let XmlSerializer create both types.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SyroZa.Entities.Kry
{
    [XmlRoot("ITEM")]
    public class ItemKatInf
    {
        [XmlElement("KAT", IsNullable = false)]
        public string Kat { get; set; }

        [XmlElement("INF", IsNullable = false)]
        public string Inf { get; set; }

        public ItemKatInf()
        {

        }

        public ItemKatInf(string kat, string inf)
        {
            Kat = kat;
            Inf = inf;
        }
    }

    [Serializable, XmlRoot("LIST")]
    public class ListItemsKatInf
    {
        /// <summary>
        /// A null Items writes no ITEM elements at all.
        /// </summary>
        [XmlElement("ITEM")]
        public List<ItemKatInf> Items { get; set; }

        public ListItemsKatInf()
        {

        }

        public ListItemsKatInf(List<ItemKatInf> items)
        {
            Items = items;
        }
    }
}
