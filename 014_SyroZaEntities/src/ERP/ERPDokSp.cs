/*
 * Turns an XML reply listing documents into ERPDokSp objects, which carry the inherited amounts
 * and dates, payment-screen state in SelectedToPay and PaymentAmount, and an optional list of
 * ERPDokSpPayment entries. SerializeWebserviceResult walks each n element under the root and
 * copies its child elements into a fresh object. It then derives Numer, Dni, the e-document flags
 * and the payment list, and collects the objects in reply order. SerializeSingleWebserviceResult
 * runs the same parse and keeps the first object. The parse reads nothing from the instance it is
 * called on, so a new empty instance can serve.
 */
namespace SyroZa.Entities.ERP
{
    using PririRix.Utils;
    using System;
    using System.Collections.ObjectModel;
    using System.Xml.Linq;

    [Serializable]
    public class ERPDokSp : ERPDokSpBase
    {
        public bool EPlatDost { get; set; }

        public string EPlatDostInfo { get; set; }

        private string spoPlKod;
        public string SpoPlKod
        {
            get { return spoPlKod; }
            set { spoPlKod = value; }
        }

        private string rodDKod;
        public string RodDKod
        {
            get { return rodDKod; }
            set { rodDKod = value; }
        }

        private string rodDNazwa;
        public string RodDNazwa
        {
            get { return rodDNazwa; }
            set { rodDNazwa = value; }
        }

        private string nr;
        public string Nr
        {
            get { return nr; }
            set { nr = value; }
        }

        private decimal warN;
        public decimal WarN
        {
            get { return warN; }
            set { warN = value; }
        }

        private decimal warV;
        public decimal WarV
        {
            get { return warV; }
            set { warV = value; }
        }

        private decimal warWal;
        public decimal WarWal
        {
            get { return warWal; }
            set { warWal = value; }
        }

        private string magFirKod;
        public string MagFirKod
        {
            get { return magFirKod; }
            set { magFirKod = value; }
        }

        private bool kor;
        public bool Kor
        {
            get { return kor; }
            set { kor = value; }
        }

        private string dokSpId;
        public string DokSpId
        {
            get { return dokSpId; }
            set { dokSpId = value; }
        }

        private string komKod;
        public string KomKod
        {
            get { return komKod; }
            set { komKod = value; }
        }

        private string komNaz;
        public string KomNaz
        {
            get { return komNaz; }
            set { komNaz = value; }
        }

        private string komKorKod;
        public string KomKorKod
        {
            get { return komKorKod; }
            set { komKorKod = value; }
        }

        private string komKorNaz;
        public string KomKorNaz
        {
            get { return komKorNaz; }
            set { komKorNaz = value; }
        }

        /// <summary>
        /// True only when Id parses as a 64-bit integer below zero: "-15" gives true, while "15",
        /// "abc", an empty string or null give false.
        /// </summary>
        public bool IsEbsDocument
        {
            get
            {
                long id;
                bool isNumeric = long.TryParse(this.Id, out id);
                return isNumeric && (id < 0);
            }
        }

        public bool IsEDocument { get; set; }
        public string EbsDokRodzaj { get; set; }

        // Wybrany w PDA
        private bool selectedToPay;
        public bool SelectedToPay
        {
            get { return selectedToPay; }
            set { selectedToPay = value; }
        }

        // Kwota w momencie wprowadzenia płatności
        private decimal paymentAmount;
        /// <summary>
        /// Unlike the other properties declared in this class, setting this one calls
        /// OnPropertyChanged, and it does so on every assignment, even with an unchanged value.
        /// </summary>
        public decimal PaymentAmount
        {
            get { return paymentAmount; }
            set
            {
                paymentAmount = value;
                OnPropertyChanged("PaymentAmount");
            }
        }

        private ObservableCollection<ERPDokSpPayment> payment;
        public ObservableCollection<ERPDokSpPayment> Payment
        {
            get { return payment; }
            set { payment = value; }
        }

        public string EDocumentPathUnc { get; set; }
        /// <summary>
        /// Malformed XML throws from XDocument.Parse; a root with no n children gives an empty
        /// collection.
        /// </summary>
        public ObservableCollection<ERPDokSp> SerializeWebserviceResult(string result)
        {
            XDocument doc = XDocument.Parse(result);

            ObservableCollection<ERPDokSp> erpDocs = new ObservableCollection<ERPDokSp>();

            foreach (XElement item in doc.Root.Elements("n"))
            {

                // Dates are read as strings first, so a missing or empty element never reaches
                // Helpers.GetDateTime. DatPl then stays null, and DatW and DatSpr keep their
                // default DateTime.
                string datPl = (string)item.Element("dat_pl");
                string datW = (string)item.Element("dat_w");
                string datSpr = (string)item.Element("dat_spr");
                string datDos = (string)item.Element("dat_dos");

                ERPDokSp newDok = new ERPDokSp();

                if (!string.IsNullOrEmpty(datPl))
                {
                    newDok.DatPl = Helpers.GetDateTime(datPl);
                }
                if (!string.IsNullOrEmpty(datW))
                {
                    newDok.DatW = Helpers.GetDateTime(datW);
                }
                if (!string.IsNullOrEmpty(datSpr))
                {
                    newDok.DatSpr = Helpers.GetDateTime(datSpr);
                }
                if (!string.IsNullOrEmpty(datDos))
                {
                    newDok.DatDos = Helpers.GetDateTime(datDos);
                }
                else
                {
                    // Set explicitly so that a missing or empty dat_dos always yields null.
                    newDok.DatDos = null;
                }

                newDok.Id = (string)item.Element("id");
                newDok.KhKod = (string)item.Element("kh_kod");
                newDok.KhKod2 = (string)item.Element("kh_kod_2");
                newDok.KomKod = (string)item.Element("kom_kod");
                newDok.KomKorKod = (string)item.Element("kom_kor_kod");
                newDok.KomKorNaz = (string)item.Element("kom_kor_naz");
                newDok.KomNaz = (string)item.Element("kom_naz");
                // Only the exact text "T" marks the document with Kor; DokSpId is read only in
                // that case and otherwise stays null.
                if ((string)item.Element("kor") == "T")
                {
                    newDok.Kor = true;
                    newDok.DokSpId = (string)item.Element("dok_sp_id");
                }
                else
                {
                    newDok.Kor = false;
                }
                newDok.rodDKod = (string)item.Element("rod_d_kod");
                newDok.MagFirKod = (string)item.Element("mag_fir_kod");
                newDok.Nr = (string)item.Element("nr");
                // Numer falls back to nr when numer is missing or empty, so it holds nr whenever
                // the reply gives no separate number.
                if (!string.IsNullOrEmpty((string)item.Element("numer")))
                {
                    newDok.Numer = (string)item.Element("numer");
                }
                else
                {
                    newDok.Numer = (string)item.Element("nr");
                }
                newDok.SpoPlKod = (string)item.Element("spo_pl_kod");
                newDok.WalKod = (string)item.Element("wal_kod");
                // The explicit decimal conversion throws ArgumentNullException when the element is
                // absent, so war_b, war_n, war_v and war_wal must appear in every n element.
                // war_wn and war_zapl are checked first and otherwise stay 0. Values follow XML
                // number rules, with a dot as the decimal separator.
                newDok.WarB = (decimal)item.Element("war_b");
                newDok.WarN = (decimal)item.Element("war_n");
                newDok.WarV = (decimal)item.Element("war_v");
                newDok.WarWal = (decimal)item.Element("war_wal");
                if (item.Element("war_wn") != null)
                {
                    newDok.WarWn = (decimal)item.Element("war_wn");
                }
                if (item.Element("war_zapl") != null)
                {
                    newDok.WarZapl = (decimal)item.Element("war_zapl");
                }

                newDok.EbsDokRodzaj = item.OptionalElement<string>("ebs_rod_d_kod");

                // Must run after KhKod, WarB, WarWn and WarZapl are set, because WarNZapl is
                // computed from them on read. With an outstanding amount above zero, Dni is the
                // whole-day count from today to DatPl: a DatPl five days ahead gives "5" and three
                // days past gives "-3". With nothing outstanding it is empty, and a missing DatPl
                // gives null.
                if (newDok.WarNZapl > 0)
                {
                    newDok.Dni = newDok.DatPl == null ? null : ((DateTime)newDok.DatPl).Subtract(DateTime.Today).Days.ToString();
                }
                else
                {
                    newDok.Dni = string.Empty;
                }

                #region e-Płatności
                
                if (item.Element("eplat_dost") != null)
                {
                    // The bool conversion accepts XML boolean text such as "true", "false", "1" or
                    // "0" and throws on anything else.
                    newDok.EPlatDost = (bool)item.Element("eplat_dost");
                }

                if (item.Element("eplat_dost_info") != null)
                {
                    newDok.EPlatDostInfo = item.OptionalElement<string>("eplat_dost_info");
                }
                
                #endregion
                
                #region e-Dokumenty

                if (item.Element("edok") != null)
                {
                    newDok.IsEDocument = (string)item.Element("edok") == "T" ? true : false;
                }

                // e-dokument
                if (item.Element("PDFdocument") != null)
                {
                    // Runs after the edok check, so a PDFdocument element forces IsEDocument to
                    // true even when edok was not "T", and its text becomes EDocumentPathUnc.
                    newDok.IsEDocument = true;
                    newDok.EDocumentPathUnc = (string)item.Element("PDFdocument");
                }
                
                #endregion

                // płatności
                if (item.Element("payments") != null)
                {
                    // Payment stays null when payments is absent or has no content, so readers
                    // must handle null as well as an empty collection.
                    if (!item.Element("payments").IsEmpty)
                    {
                        // The element is reparsed as its own document whose root is payments, and
                        // the pay entries are read from its first r child.
                        XDocument payments = XDocument.Parse(item.Element("payments").ToString());

                        newDok.Payment = new ObservableCollection<ERPDokSpPayment>();

                        XElement payment = payments.Root.Element("r");
                        foreach (var pay in payment.Elements("pay"))
                        {
                            ERPDokSpPayment p = new ERPDokSpPayment();
                            p.Number = (string)pay.Element("number");

                            string d = (string)pay.Element("date");
                            // The date text is read by position as eight digits with no
                            // separators: year in characters 0-3, month in 4-5, day in 6-7.
                            // Shorter text throws.
                            DateTime date = new DateTime(int.Parse(d.Substring(0, 4)), int.Parse(d.Substring(4, 2)), int.Parse(d.Substring(6, 2)));
                            p.Date = date;
                            p.Amount = (decimal)pay.Element("amount");
                            // The currency comes from the parent document's wal_kod, not from the
                            // pay element.
                            p.WalKod = (string)item.Element("wal_kod");
                            // Umowa wielowalutowa - podaj równie? kwot? platnosci w PLN
                            if (pay.Element("amount_pln") != null)
                            {
                                // When a pay carries amount_pln, the PLN amount is kept beside
                                // Amount and WalKodPln is fixed to "PLN". Otherwise Amount_pln
                                // stays 0 and WalKodPln null.
                                p.Amount_pln = (decimal)pay.Element("amount_pln");
                                p.WalKodPln = "PLN";
                            }
                            if (pay.Element("method") != null)
                            {
                                p.Method = (string)pay.Element("method");
                            }

                            newDok.Payment.Add(p);
                        }
                    }
                }

                erpDocs.Add(newDok);
            }

            return erpDocs;
        }

        public ERPDokSp SerializeSingleWebserviceResult(string result)
        {
            // Parses the whole reply and returns the first object; an empty result makes the
            // indexer throw ArgumentOutOfRangeException rather than return null.
            return SerializeWebserviceResult(result)[0];
        }
    }
}
