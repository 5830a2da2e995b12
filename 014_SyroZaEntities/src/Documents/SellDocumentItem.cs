/*
 * Holds one invoice line as settable properties, each mapped by its trailing comment to a column.
 * The parameterless constructor sets nothing, so strings start null, decimals zero and Kor false.
 */
using System;

namespace SyroZa.Entities.Documents {
    //--Pozycja faktury
    public class SellDocumentItem {
        public String Eindeks { get; set; } // ENAG_INDEKS
        public String Enazwa { get; set; } // ENAG_NAZWA
        public String EnazHex { get; set; } // ENAG_NAZHEX
        public String Elangnaz { get; set; } // ENAG_LANGNAZ
        public String Eopis { get; set; } // ENAG_OPIS
        public String Elp { get; set; } // ENAG_LP
        public String Adn { get; set; } // ENAG_ADN
        public String Add { get; set; } // ENAG_ADD
        public String EtowKod { get; set; } // ENAG_TOW_KOD
        /// <summary>
        /// Evat and EvatPercent are separate decimals. No code here computes one from the other, so
        /// they match only if the caller sets both.
        /// </summary>
        public Decimal Evat { get; set; } // ENAG_VAT
        public Decimal EvatPercent { get; set; } // dic_VAT.Evat
        /// <summary>
        /// The quantity is kept as a string, so it must be parsed before any arithmetic.
        /// </summary>
        public String Eilosc { get; set; } // ENAG_ILOSC
        /// <summary>
        /// Sale, gross and retail prices are decimals, while Ecenazak and Ecenawal below are
        /// strings. Values of those two are not numeric until parsed.
        /// </summary>
        public Decimal Ecenaspr { get; set; } // ENAG_CENASPR
        public Decimal Ecenabr { get; set; } // ENAG_CENABR
        public String Ecenazak { get; set; } // ENAG_CENAZAK
        public String Ecenawal { get; set; } // ENAG_CENAWAL
        public Decimal Ecenadet { get; set; } // ENAG_CENADET
        public String Esww { get; set; } // ENAG_SWW
        public String KomKod { get; set; } // ENAG_AI_KOD
        public String KomNaz { get; set; } // ENAG_AI_NAZWA
        public String KomKorKod { get; set; } // ENAG_TE_QTY_PARENT_4
        public String KomKorNaz { get; set; } // ENAG_AI2_NAZWA
        /// <summary>
        /// A plain flag stored as given. It defaults to false when unassigned.
        /// </summary>
        public Boolean Kor { get; set; } // ENAG_KOR
        public String Id { get; set; } // ENAG_ID
        public String SearchIndex { get; set; } // ENAG_SEARCH_INDX
        public String EidWz { get; set; } // ENAG_EID2_WZ
        public String NrWz { get; set; } // ENAG_NR_PARENT
        public SellDocumentItem() {
        }
    }
}
