/*
 * Builds fleet header records from an XML string returned by a web service, one `ERPFleetHeader`
 * per `f` child of the root element. Each entry is read field by field, and several derived values
 * are computed along the way: the `T` flags become booleans, `pojWsk` is cut from `pojTyp`, and a
 * finished flag comes from the status code. The parser writes the backing fields directly, so none
 * of the `SetValue` setters run while a record is built. `SerializeSingleWebserviceResult` reuses
 * the list parser and keeps only the first record.
 */
using DevExpress.Xpf.Core.MvvmSample;
using BrisaTia.Contracts.Data;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace BrisaTia.DATA {
    /// <summary>
    /// Only some setters, such as `RokProd`, `DataZaknPlan`, `PojTyp` and the boolean flags, go
    /// through the base `SetValue`; the rest simply store the value.
    /// </summary>
    public class ERPFleetHeader : Module, IERPFleetHeader {
        decimal zlen;
        /// <summary>
        /// `XmlIgnore` leaves `Zlen` out when this type is processed by `XmlSerializer`, although
        /// the web service parser still fills it.
        /// </summary>
        [XmlIgnore]
        public decimal Zlen {
            get { return zlen; }
            set { zlen = value; }
        }

        string numerRej;
        public string NumerRej {
            get { return numerRej; }
            set { numerRej = value; }
        }

        string vin;
        public string Vin {
            get { return vin; }
            set { vin = value; }
        }

        decimal rokProd;
        public decimal RokProd {
            get { return rokProd; }
            set {
                SetValue(ref rokProd, value, "RokProd");
            }
        }

        decimal typTecdoc;
        public decimal TypTecdoc {
            get { return typTecdoc; }
            set { typTecdoc = value; }
        }

        string numer;
        public string Numer {
            get { return numer; }
            set { numer = value; }
        }

        string rodzaj;
        public string Rodzaj {
            get { return rodzaj; }
            set { rodzaj = value; }
        }

        /// <summary>
        /// Auto-property with no backing field, so the parser sets it through the property, unlike
        /// the fields around it.
        /// </summary>
        public string RodzajKod {
            get;
            set;
        }

        string status;
        public string Status {
            get { return status; }
            set { status = value; }
        }

        string statusKod;
        public string StatusKod {
            get { return statusKod; }
            set { statusKod = value; }
        }

        DateTime dataRealizacji;
        public DateTime DataRealizacji {
            get { return dataRealizacji; }
            set { dataRealizacji = value; }
        }

        DateTime dataZaknPlan;
        public DateTime DataZaknPlan {
            get { return dataZaknPlan; }
            set { SetValue(ref dataZaknPlan, value, "DataZaknPlan"); }
        }

        decimal pojPrzebieg;
        public decimal PojPrzebieg {
            get { return pojPrzebieg; }
            set { pojPrzebieg = value; }
        }

        string numerSprawy;
        public string NumerSprawy {
            get { return numerSprawy; }
            set { numerSprawy = value; }
        }

        string khKod;
        public string KhKod {
            get { return khKod; }
            set { khKod = value; }
        }

        string nazwa;
        public string Nazwa {
            get { return nazwa; }
            set { nazwa = value; }
        }

        string nazwaD;
        public string NazwaD {
            get { return nazwaD; }
            set { nazwaD = value; }
        }

        string nip;
        public string Nip {
            get { return nip; }
            set { nip = value; }
        }

        string pojTyp;
        public string PojTyp {
            get { return pojTyp; }
            set { SetValue(ref pojTyp, value, "PojTyp"); }
        }

        string pojWsk;
        public string PojWsk {
            get { return pojWsk; }
            set { pojWsk = value; }
        }

        decimal poj;
        public decimal Poj {
            get { return poj; }
            set { poj = value; }
        }

        string uwagi;
        public string Uwagi {
            get { return uwagi; }
            set { uwagi = value; }
        }

        string opiekun;
        public string Opiekun {
            get { return opiekun; }
            set { opiekun = value; }
        }

        bool wymaganaAkceptacja;
        public bool WymaganaAkceptacja {
            get { return wymaganaAkceptacja; }
            set { SetValue(ref wymaganaAkceptacja, value, "WymaganaAkceptacja"); }
        }

        bool hasAttachment;
        public bool HasAttachment {
            get { return hasAttachment; }
            set { SetValue(ref hasAttachment, value, "HasAttachment"); }
        }

        bool mozliwaEdycja;
        public bool MozliwaEdycja {
            get { return mozliwaEdycja; }
            set {
                SetValue(ref mozliwaEdycja, value, "MozliwaEdycja");
            }
        }

        bool mozliwaEdycjaWykorzystania;
        public bool MozliwaEdycjaWykorzystania {
            get { return mozliwaEdycjaWykorzystania; }
            set { SetValue(ref mozliwaEdycjaWykorzystania, value, "MozliwaEdycjaWykorzystania"); }
        }

        bool wydrukowanyProtOdb;
        public bool WydrukowanyProtOdb {
            get { return wydrukowanyProtOdb; }
            set { SetValue(ref wydrukowanyProtOdb, value, "WydrukowanyProtOdb"); }
        }

        decimal prowizja;
        public decimal Prowizja {
            get { return prowizja; }
            set { prowizja = value; }
        }

        decimal wartoscUslug;
        public decimal WartoscUslug {
            get { return wartoscUslug; }
            set { wartoscUslug = value; }
        }

        decimal wartoscTowarow;
        public decimal WartoscTowarow {
            get { return wartoscTowarow; }
            set { wartoscTowarow = value; }
        }

        long idSprawy;
        public long IdSprawy {
            get { return idSprawy; }
            set { idSprawy = value; }
        }

        /// <summary>
        /// Not filled by the parser, so it stays false on every freshly parsed header until
        /// something sets it.
        /// </summary>
        bool isOpenedForAddingItemsFromCatalogue = false;
        [XmlIgnore]
        public bool IsOpenedForAddingItemsFromCatalogue {
            get { return isOpenedForAddingItemsFromCatalogue; }
            set {
                SetValue(ref isOpenedForAddingItemsFromCatalogue, value, "IsOpenedForAddingItemsFromCatalogue");
            }
        }

        /// <summary>
        /// Derived from `StatusKod` during parsing rather than read from the XML, and excluded from
        /// `XmlSerializer` output.
        /// </summary>
        bool isFinishedDxFlag = false;
        [XmlIgnore]
        public bool IsFinishedDxFlag {
            get { return isFinishedDxFlag; }
            set { SetValue(ref isFinishedDxFlag, value, "IsFinishedDxFlag"); }
        }

        /// <summary>
        /// Parses the whole string with `XDocument` and returns a new collection, empty if the root
        /// has no `f` children; it reads no state from the instance it is called on.
        /// </summary>
        public ObservableCollection<ERPFleetHeader> SerializeWebserviceResult(string result) {
            XDocument doc;
            XmlReaderSettings settings = new XmlReaderSettings();
            // With these settings a document that contains a DTD makes loading throw an
            // `XmlException` instead of being processed, and no external resource is resolved.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(new StringReader(result), settings)) {
                doc = XDocument.Load(reader);
            }
            ObservableCollection<ERPFleetHeader> exchangeHeaders = new ObservableCollection<ERPFleetHeader>();
            // Only direct children of the root named `f` are read; deeper or differently named
            // elements are ignored.
            foreach (XElement element in doc.Root.Elements("f")) {
                ERPFleetHeader header = new ERPFleetHeader();
                // The explicit `DateTime` and `decimal` conversions on `XElement` throw when the
                // element is missing, so `data_realizacji`, `data_zakn_plan`, `typ_tecdoc`, `zlen`
                // and `SPR` must be present in each entry.
                header.dataRealizacji = (DateTime)element.Element("data_realizacji");
                header.dataZaknPlan = (DateTime)element.Element("data_zakn_plan");
                // A string conversion of a missing element yields null, so absent text fields
                // leave the property null without an error.
                header.khKod = (string)element.Element("kh_kod");
                header.nazwa = (string)element.Element("nazwa");
                header.nazwaD = (string)element.Element("nazwa_d");
                // Optional elements are guarded by a null check, so when they are absent the field
                // keeps its default: null for `nip`, zero for the decimals.
                if (element.Element("nip") != null) {
                    header.nip = (string)element.Element("nip");
                }
                header.numer = (string)element.Element("numer");
                header.numerRej = (string)element.Element("numer_rej");
                header.numerSprawy = (string)element.Element("numer_sprawy");
                header.opiekun = (string)element.Element("opiekun");
                if (element.Element("poj") != null) {
                    header.poj = (decimal)element.Element("poj");
                }
                if (element.Element("poj_przebieg") != null) {
                    header.pojPrzebieg = (decimal)element.Element("poj_przebieg");
                }
                header.pojTyp = (string)element.Element("poj_typ");
                // Takes the second character of `pojTyp` as `pojWsk`; for example, `pojTyp` "AB"
                // gives `pojWsk` "B". When `pojTyp` is empty or whitespace, `pojWsk` stays null.
                if (!String.IsNullOrWhiteSpace(header.pojTyp)) {
                    header.pojWsk = header.pojTyp.Substring(1, 1);
                }
                header.rodzaj = (string)element.Element("rodzaj");
                if (element.Element("rok_prod") != null) {
                    header.rokProd = (decimal)element.Element("rok_prod");
                }
                header.status = (string)element.Element("status");
                header.typTecdoc = (decimal)element.Element("typ_tecdoc");
                header.uwagi = (string)element.Element("uwagi");
                header.vin = (string)element.Element("vin");
                header.zlen = (decimal)element.Element("zlen");
                // Only the exact uppercase text "T" counts as true; any other value, including a
                // missing element, gives false.
                if ((string)element.Element("wymagana_akceptacja") == "T") {
                    header.wymaganaAkceptacja = true;
                } else {
                    header.wymaganaAkceptacja = false;
                }
                if ((string)element.Element("zalaczniki") == "T") {
                    header.hasAttachment = true;
                } else {
                    header.hasAttachment = false;
                }
                if ((string)element.Element("mozliwa_edycja") == "T") {
                    header.mozliwaEdycja = true;
                } else {
                    header.mozliwaEdycja = false;
                }
                if ((string)element.Element("mozliwa_edycja_wykorzystania") == "T") {
                    header.mozliwaEdycjaWykorzystania = true;
                } else {
                    header.mozliwaEdycjaWykorzystania = false;
                }
                // These three upper-case amount elements are optional and default to zero when
                // absent.
                if (element.Element("WART_USLUG_N") != null) {
                    header.wartoscUslug = (decimal)element.Element("WART_USLUG_N");
                }
                if (element.Element("WART_PROWIZJI_N") != null) {
                    header.prowizja = (decimal)element.Element("WART_PROWIZJI_N");
                }
                if (element.Element("WART_TOWAROW_N") != null) {
                    header.wartoscTowarow = (decimal)element.Element("WART_TOWAROW_N");
                }
                header.statusKod = (string)element.Element("STATUS_KOD");
                header.RodzajKod = (string)element.Element("RODZAJ_KOD");
                // Exactly the codes ZMK, ROZ and ANL set the finished flag, compared
                // case-sensitively; any other code, or a missing `STATUS_KOD`, leaves it false.
                if (header.statusKod == "ZMK" || header.statusKod == "ROZ" || header.statusKod == "ANL") {
                    header.isFinishedDxFlag = true;
                } else {
                    header.isFinishedDxFlag = false;
                }
                // Same "T" rule as the lowercase flags above, written as a conditional expression.
                header.wydrukowanyProtOdb = (string)element.Element("WYDRUKOWANY_PROTOKOL_ODB") == "T" ? true : false;
                // `SPR` is converted to `long` and must be present, or building this entry throws.
                header.idSprawy = (long)element.Element("SPR");
                exchangeHeaders.Add(header);
            }
            return exchangeHeaders;
        }

        /// <summary>
        /// Runs the full list parser and then picks the first record, so any later `f` entries are
        /// parsed but discarded.
        /// </summary>
        public ERPFleetHeader SerializeSingleWebserviceResult(string result) {
            ObservableCollection<ERPFleetHeader> exchangeHeaders = SerializeWebserviceResult(result);
            // An empty result yields null instead of an exception, so callers must check for null.
            if (exchangeHeaders.Count > 0) {
                return exchangeHeaders[0];
            } else {
                return null;
            }
        }
    }
}
