/*
 * Wrapper classes for the sections under ROOT. Each holds one list that is created inline, so
 * items can be added at once. XmlElement writes the entries directly under the section element,
 * with no further wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    #region ------------------------ Kontrahenci ------------------------
    /// <summary>
    /// Kontrahenci
    /// </summary>
    public class XML_Kontrahenci
    {
        /// <summary>
        /// The list is never null, so an empty section still writes its own element whenever the
        /// owning property is set.
        /// </summary>
        [XmlElement("KONTRAHENT")]
        public List<XML_Kontrahent> list_KONTRAHENT = new List<XML_Kontrahent>();
    }
    #endregion

    #region ------------------------ DokumSprz ------------------------
    /// <summary>
    /// Dokumenty sprzedazy
    /// </summary>
    public class XML_DokumSprz
    {
        [XmlElement("REJESTR_SPRZEDAZY_VAT")]
        public List<XML_REJESTR_SPRZEDAZY_VAT> list_DOKUMSPRZ = new List<XML_REJESTR_SPRZEDAZY_VAT>();
    }
    #endregion

    #region ------------------------ DokumZaku ------------------------
    /// <summary>
    /// Dokumenty zakupu
    /// </summary>
    public class XML_DokumZaku
    {
        [XmlElement("REJESTR_ZAKUPU_VAT")]
        public List<XML_REJESTR_ZAKUPU_VAT> list_DOKUMZAKU = new List<XML_REJESTR_ZAKUPU_VAT>();
    }
    #endregion

    #region ------------------------ DokumPrzy ------------------------
    /// <summary>
    /// Dokumenty przychodu
    /// </summary>
    public class XML_DokumPrzy
    {
        /// <summary>
        /// XML_DokumPrzy and XML_DokumRoz share the item type XML_DOKUMENT_INNY and the element
        /// name DOKUMENT_INNY; only the parent element chosen in Dokument tells them apart.
        /// </summary>
        [XmlElement("DOKUMENT_INNY")]
        public List<XML_DOKUMENT_INNY> list_DOKUMENT_INNY = new List<XML_DOKUMENT_INNY>();
    }
    #endregion

    #region ------------------------ DokumRoz ------------------------
    /// <summary>
    /// Dokumenty rozchodu
    /// </summary>
    public class XML_DokumRoz
    {
        [XmlElement("DOKUMENT_INNY")]
        public List<XML_DOKUMENT_INNY> list_DOKUMENT_INNY = new List<XML_DOKUMENT_INNY>();
    }
    #endregion
}
