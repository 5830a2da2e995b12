using System;
using System.Collections.Generic;

namespace SyroZa.Entities.Documents
{
    /// <summary>
    /// Plain data holder for a sales document. The only derived member is IsEbsDocument, which
    /// depends on Id.
    /// </summary>
    public class SellDocument
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public string Id { get; set; }
        /// <summary>
        /// Gets or sets the kh kod NP Zamawiającego.
        /// </summary>
        /// <value>
        /// The kh kod.
        /// </value>
        public string KhKod { get; set; }
        /// <summary>
        /// Gets or sets the KhKod2 (undoc: KhKOD2).
        /// </summary>
        /// <value>
        /// The kh kod2.
        /// </value>
        public string KhKod2 { get; set; }
        /// <summary>
        /// Gets or sets the numer.
        /// </summary>
        /// <value>
        /// The numer.
        /// </value>
        public string Numer { get; set; }
        /// <summary>
        /// Gets or sets the daty WystÄ…pienia..
        /// </summary>
        /// <value>
        /// The dat w.
        /// </value>
        public DateTime DatW { get; set; }
        /// <summary>
        /// Gets or sets the dat pl.
        /// </summary>
        /// <value>
        /// The dat pl.
        /// </value>
        public DateTime? DatPl { get; set; }
        /// <summary>
        /// Gets or sets the daty sprzedaÅĽy.
        /// </summary>
        /// <value>
        /// The dat spr.
        /// </value>
        public DateTime DatSpr { get; set; }
        /// <summary>
        /// Gets or sets the dat dos.
        /// </summary>
        /// <value>
        /// The dat dos.
        /// </value>
        public DateTime? DatDos { get; set; }
        /// <summary>
        /// Gets or sets the war b.
        /// </summary>
        /// <value>
        /// The war b.
        /// </value>
        public decimal WarB { get; set; }
        /// <summary>
        /// Gets or sets the war zapl.
        /// </summary>
        /// <value>
        /// The war zapl.
        /// </value>
        public decimal WarZapl { get; set; }
        /// <summary>
        /// Gets or sets the war wn.
        /// </summary>
        /// <value>
        /// The war wn.
        /// </value>
        public decimal WarWn { get; set; }
        /// <summary>
        /// Gets or sets the wal kod.
        /// </summary>
        /// <value>
        /// The wal kod.
        /// </value>
        public string WalKod { get; set; }
        /// <summary>
        /// Gets or sets the dni PÅatnoĹ›ci.
        /// </summary>
        /// <value>
        /// The dni.
        /// </value>
        public string Dni { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [e plat dost].
        /// </summary>
        /// <value>
        /// <c>true</c> if [e plat dost]; otherwise, <c>false</c>.
        /// </value>
        public bool EPlatDost { get; set; }
        /// <summary>
        /// Gets or sets the e plat dost info.
        /// </summary>
        /// <value>
        /// The e plat dost info.
        /// </value>
        public string EPlatDostInfo { get; set; }
        /// <summary>
        /// Gets or sets the spo pl kod.
        /// </summary>
        /// <value>
        /// The spo pl kod.
        /// </value>
        public string SpoPlKod { get; set; }
        /// <summary>
        /// Gets or sets the rod D kod.
        /// </summary>
        /// <value>
        /// The rod D kod.
        /// </value>
        public string RodDKod { get; set; }
        /// <summary>
        /// Gets or sets the rod D nazwa.
        /// </summary>
        /// <value>
        /// The rod D nazwa.
        /// </value>
        public string RodDNazwa { get; set; }
        /// <summary>
        /// Gets or sets the nr.
        /// </summary>
        /// <value>
        /// The nr.
        /// </value>
        public string Nr { get; set; }
        /// <summary>
        /// Gets or sets the war n.
        /// </summary>
        /// <value>
        /// The war n.
        /// </value>
        public decimal WarN { get; set; }
        /// <summary>
        /// Gets or sets the war v.
        /// </summary>
        /// <value>
        /// The war v.
        /// </value>
        public decimal WarV { get; set; }
        /// <summary>
        /// Gets or sets the war wal.
        /// </summary>
        /// <value>
        /// The war wal.
        /// </value>
        public decimal WarWal { get; set; }
        /// <summary>
        /// Gets or sets the mag fir kod.
        /// </summary>
        /// <value>
        /// The mag fir kod.
        /// </value>
        public string MagFirKod { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [this instance is correction].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [this instance is correction]; otherwise, <c>false</c>.
        /// </value>
        public bool Kor { get; set; }
        /// <summary>
        /// Gets or sets the dok sp id.
        /// </summary>
        /// <value>
        /// The dok sp id.
        /// </value>
        public string DokSpId { get; set; }
        /// <summary>
        /// Gets or sets the kom kod.
        /// </summary>
        /// <value>
        /// The kom kod.
        /// </value>
        public string KomKod { get; set; }
        /// <summary>
        /// Gets or sets the kom naz.
        /// </summary>
        /// <value>
        /// The kom naz.
        /// </value>
        public string KomNaz { get; set; }
        /// <summary>
        /// Gets or sets the kom kor kod.
        /// </summary>
        /// <value>
        /// The kom kor kod.
        /// </value>
        public string KomKorKod { get; set; }
        /// <summary>
        /// Gets or sets the kom kor naz.
        /// </summary>
        /// <value>
        /// The kom kor naz.
        /// </value>
        public string KomKorNaz { get; set; }
        /// <summary>
        /// Gets a value indicating whether [is EBS document] based on Id sign.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is EBS document]; otherwise, <c>false</c>.
        /// </value>
        public bool IsEbsDocument
        {
            get
            {
                long numericId;
                // An Id that is not a whole number fitting in a long, or a null Id, gives false.
                if (long.TryParse(Id, out numericId))
                {
                    // Only a negative numeric Id counts, so "-15" gives true while "0" and "15"
                    // give false.
                    return numericId < 0;
                }

                return false;
            }
        }             
        /// <summary>
        /// Gets a value indicating whether this instance is E document.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is E document; otherwise, <c>false</c>.
        /// </value>
        public bool IsEDocument { get; set; }
        /// <summary>
        /// Gets or sets the type of the ebs dok rodzaj.
        /// </summary>
        /// <value>
        /// The type of the ebs dok rodzaj.
        /// </value>
        public string EbsDokRodzaj { get; set; }
        /// <summary>
        /// Gets or sets the payments list.
        /// </summary>
        /// <value>
        /// The payments list.
        /// </value>
        public List<DocumentPayment> PaymentList { get; set; }
        /// <summary>
        /// Gets or sets the document path. If document is not a container type an empty string will be returned. 
        /// </summary>
        /// <value>
        /// The document path. If document is not a container type an empty string will be returned.
        /// </value>
        public string EDocumentPathUnc { get; set; }
    }
}
