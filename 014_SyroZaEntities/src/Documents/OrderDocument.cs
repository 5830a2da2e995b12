/*
 * Carries an order header as a flat set of settable properties, each tied by its trailing comment
 * to a header column. There is no behaviour beyond storage. The parameterless constructor leaves
 * every string and the nested route object null, every decimal zero, both booleans false and each
 * nullable date without a value.
 */
using System;

namespace SyroZa.Entities.Documents {
    //--Naglowek zamówienia
    public class OrderDocument {
        /// <summary>
        /// Id and Nr are strings, so identifiers are kept as text and nothing here parses or checks
        /// them.
        /// </summary>
        public String Id { get; set; } // NAG_ID
        /// <summary>
        /// IlePoz is a string, so a reader needing the count as a number must parse it.
        /// </summary>
        public string IlePoz { get; set; } // NAG_ILEPOZ
        public String Nr { get; set; } // NAG_NR
        public string MagFirKod { get; set; } // NAG_MAG_FIR_KOD
        public string FirKod { get; set; } // NAG_FIR_KOD
        public string MagKod { get; set; } // NAG_MAG_KOD
        public string KhKodPla { get; set; } // NAG_KH_KOD_PLA
        public string KhKodOdb { get; set; } // NAG_MAG_KOD
        /// <summary>
        /// The six dates are nullable, so a header can lack any of them without a placeholder date.
        /// </summary>
        public DateTime? DatSort { get; set; } // NAG_DAT_SORT
        public DateTime? DatW { get; set; } // NAG_DAT_W
        public DateTime? DatPl { get; set; } // NAG_DAT_PL
        public DateTime? DatR { get; set; } // NAG_DAT_R
        public DateTime? DatP { get; set; } // NAG_DAT_P
        public DateTime? DatD { get; set; } // NAG_DAT_D
        public Boolean Potwierdzone { get; set; } // NAG_KOL
        /// <summary>
        /// Each amount has B and V suffixed siblings, here and in War/WarB/WarV. Nothing derives
        /// one from another, so each holds only what was assigned.
        /// </summary>
        public Decimal WarDet { get; set; } // NAG_WAR_DET
        public Decimal WarDetB { get; set; } // NAG_WAR_DET_B
        public Decimal WarDetV { get; set; } // NAG_WAR_DET_V
        public Decimal War { get; set; } // NAG_WAR
        public Decimal WarB { get; set; } // NAG_WAR_B
        public Decimal WarV { get; set; } // NAG_WAR_V
        public string WalKod { get; set; } // NAG_WAG_KOD
        public string StaZ { get; set; } // NAG_STA_Z
        public string RodDKod { get; set; } // NAG_RODD_KOD
        public string SpoPlKod { get; set; } // NAG_SPO_PL_KOD
        public string RodTrKod { get; set; } // NAG_ROD_TR_KOD
        public string TrsKod { get; set; } // NAG_TRS_KOD
        /// <summary>
        /// TrasaInfo is a nested object rather than a scalar column value, and it stays null unless
        /// assigned.
        /// </summary>
        public DeliveryRouteInfo TrasaInfo { get; set; } // NAG_TRASAINFO
        public string OsoKod { get; set; } // NAG_OSO_KOD
        /// <summary>
        /// Stored as an unparsed string; nothing here checks that it is well-formed.
        /// </summary>
        public string Asy { get; set; } // NAG_ASY  xml
        public string NrZew { get; set; } // NAG_NR_ZEW
        public string NrFv { get; set; } // NAG_NR_FV
        public Boolean Internet { get; set; } // NAG_INTERNET
        public string Kom { get; set; } // NAG_KOM
        public string NrWz { get; set; } // NAG_NR_WZ
        /// <summary>
        /// Sets nothing, so every property keeps its default until a caller fills it.
        /// </summary>
        public OrderDocument() {
        }
    }
}
