/*
 * Holds one translation string; a null value writes no translation element.
 */
using System.Xml.Serialization;

namespace SyroZa.Entities.ICGoodsTranslations
{
    public class TranslatedItem
    {
        [XmlElement("translation", IsNullable = false)]
        public string translation { get; set; }
    }
}
