/*
 * Maps one dane record of an XML reply into pairs of public string members: one bound to a
 * praw_-prefixed element and one to its fiz_-prefixed twin. Each pair has a getter-only property
 * that returns the praw_ value when it is not null and otherwise the fiz_ value. XmlSerializer
 * fills only the bound fields and auto-properties; it skips the merged getters because they have
 * no setter. FullResultRoot wraps the records as the root element's dane array. Typ and NieAktywny
 * read a SimpleResult that deserialization never supplies, so SetSimpleResult must be called on a
 * record before either is read.
 */
using System;

namespace CeidgApi
{
    /// <summary>
    /// XmlType gives the type the XML name dane, the same name FullResultRoot uses for its array
    /// elements. Every member is a plain string, so deserialization does no number or date parsing
    /// and cannot fail on the format of a value.
    /// </summary>
    [System.Xml.Serialization.XmlType("dane")]
    public class FullResults
    {
        /// <summary>
        /// Each data item comes as two public members with different element names. The serializer
        /// fills whichever element the reply contains, and a missing element leaves its member
        /// null, which is what the merged getter tests.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_linkdzial")]
        public string praw_linkdzial;

        /// <summary>
        /// The two element names differ only in prefix, so the serializer treats them as unrelated
        /// elements; a record carrying both sets both fields, and neither clears the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("fiz_linkdzial")]
        public string fiz_linkdzial;

        /// <summary>
        /// Getter-only, so XmlSerializer neither reads nor writes it; it lets callers read the
        /// value without knowing which of the two elements carried it.
        /// </summary>
        public string linkdzial
        {
            get
            {
                // The test is for null only: if both elements are present, praw_ wins, and a praw_
                // element that is present but blank hides a filled fiz_ value. Example:
                // praw_linkdzial null and fiz_linkdzial "x" gives "x".
                if (praw_linkdzial != null)
                    return praw_linkdzial;
                return fiz_linkdzial;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_linklok")]
        public string praw_linklok;

        [System.Xml.Serialization.XmlElementAttribute("fiz_linklok")]
        public string fiz_linklok;

        public string linklok
        {
            get
            {
                if (praw_linklok != null)
                    return praw_linklok;
                return fiz_linklok;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_linkwspol")]
        public string praw_linkwspol;

        [System.Xml.Serialization.XmlElementAttribute("fiz_linkwspol")]
        public string fiz_linkwspol;

        public string linkwspol
        {
            get
            {
                if (praw_linkwspol != null)
                    return praw_linkwspol;
                return fiz_linkwspol;
            }
        }

        /// <summary>
        /// regon9 and regon14 are kept as text, so the digits come back exactly as sent, including
        /// any leading zeros, and nothing here checks their length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_regon9")]
        public string praw_regon9;

        [System.Xml.Serialization.XmlElementAttribute("fiz_regon9")]
        public string fiz_regon9;

        public string regon9
        {
            get
            {
                if (praw_regon9 != null)
                    return praw_regon9;
                return fiz_regon9;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_regon14")]
        public string praw_regon14;

        [System.Xml.Serialization.XmlElementAttribute("fiz_regon14")]
        public string fiz_regon14;

        public string regon14
        {
            get
            {
                if (praw_regon14 != null)
                    return praw_regon14;
                return fiz_regon14;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_nip")]
        public string praw_nip;

        [System.Xml.Serialization.XmlElementAttribute("fiz_nip")]
        public string fiz_nip;

        /// <summary>
        /// Same null fallback as the other pairs; no format or checksum check happens here, so
        /// whatever text the element held is returned.
        /// </summary>
        public string nip
        {
            get
            {
                if (praw_nip != null)
                    return praw_nip;
                return fiz_nip;
            }
        }

        /// <summary>
        /// The _Symbol members carry the code form of a classification. The matching readable names
        /// come from the _Nazwa elements bound further down, such as nazwaPodstawowejFormyPrawnej
        /// for this pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_podstawowaFormaPrawna_Symbol")]
        public string praw_podstawowaFormaPrawna_Symbol;

        [System.Xml.Serialization.XmlElementAttribute("fiz_podstawowaFormaPrawna_Symbol")]
        public string fiz_podstawowaFormaPrawna_Symbol;

        public string podstawowaFormaPrawna_Symbol
        {
            get
            {
                if (praw_podstawowaFormaPrawna_Symbol != null)
                    return praw_podstawowaFormaPrawna_Symbol;
                return fiz_podstawowaFormaPrawna_Symbol;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_szczegolnaFormaPrawna_Symbol")]
        public string praw_szczegolnaFormaPrawna_Symbol;

        [System.Xml.Serialization.XmlElementAttribute("fiz_szczegolnaFormaPrawna_Symbol")]
        public string fiz_szczegolnaFormaPrawna_Symbol;

        public string szczegolnaFormaPrawna_Symbol
        {
            get
            {
                if (praw_szczegolnaFormaPrawna_Symbol != null)
                    return praw_szczegolnaFormaPrawna_Symbol;
                return fiz_szczegolnaFormaPrawna_Symbol;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_formaWlasnosci_Symbol")]
        public string praw_formaWlasnosci_Symbol;

        [System.Xml.Serialization.XmlElementAttribute("fiz_formaWlasnosci_Symbol")]
        public string fiz_formaWlasnosci_Symbol;

        public string formaWlasnosci_Symbol
        {
            get
            {
                if (praw_formaWlasnosci_Symbol != null)
                    return praw_formaWlasnosci_Symbol;
                return fiz_formaWlasnosci_Symbol;
            }
        }
        /// <summary>
        /// Unlike the neighbouring pairs, the name is bound through auto-properties rather than
        /// fields. XmlSerializer treats a public get/set property the same way, so nazwa behaves
        /// like the other merged getters.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_nazwa")]
        public string praw_nazwa
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("fiz_nazwa")]
        public string fiz_nazwa
        {
            get;
            set;
        }

        /// <summary>
        /// Both auto-properties start null, so a record with neither nazwa element returns null
        /// here.
        /// </summary>
        public string nazwa
        {
            get
            {
                if (praw_nazwa != null)
                    return praw_nazwa;
                return fiz_nazwa;
            }
        }
        
        /// <summary>
        /// Code form of organRejestrowy; its name form is nazwaOrganuRejestrowego, bound to the
        /// _Nazwa elements, and the same split holds for rodzajRejestruEwidencji and
        /// nazwaRodzajuRejestru.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_organRejestrowy_Symbol")]
        public string praw_organRejestrowy_Symbol;

        [System.Xml.Serialization.XmlElementAttribute("fiz_organRejestrowy_Symbol")]
        public string fiz_organRejestrowy_Symbol;

        public string organRejestrowy_Symbol
        {
            get
            {
                if (praw_organRejestrowy_Symbol != null)
                    return praw_organRejestrowy_Symbol;
                return fiz_organRejestrowy_Symbol;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_rodzajRejestruEwidencji_Symbol")]
        public string praw_rodzajRejestruEwidencji_Symbol;

        [System.Xml.Serialization.XmlElementAttribute("fiz_rodzajRejestruEwidencji_Symbol")]
        public string fiz_rodzajRejestruEwidencji_Symbol;

        public string rodzajRejestruEwidencji_Symbol
        {
            get
            {
                if (praw_rodzajRejestruEwidencji_Symbol != null)
                    return praw_rodzajRejestruEwidencji_Symbol;
                return fiz_rodzajRejestruEwidencji_Symbol;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_numerWrejestrzelubEwidencji")]
        public string praw_numerWrejestrzelubEwidencji;

        [System.Xml.Serialization.XmlElementAttribute("fiz_numerWrejestrzelubEwidencji")]
        public string fiz_numerWrejestrzelubEwidencji;

        public string numerWrejestrzelubEwidencji
        {
            get
            {
                if (praw_numerWrejestrzelubEwidencji != null)
                    return praw_numerWrejestrzelubEwidencji;
                return fiz_numerWrejestrzelubEwidencji;
            }
        }

        /// <summary>
        /// All date members from here on are plain strings in whatever format the reply uses.
        /// Callers that need a DateTime must parse them themselves and must handle null, which
        /// results when neither element is present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_dataWpisuDoRejestruEwidencji")]
        public string praw_dataWpisuDoRejestruEwidencji;

        [System.Xml.Serialization.XmlElementAttribute("fiz_dataWpisuDoRejestruEwidencji")]
        public string fiz_dataWpisuDoRejestruEwidencji;

        public string dataWpisuDoRejestruEwidencji
        {
            get
            {
                if (praw_dataWpisuDoRejestruEwidencji != null)
                    return praw_dataWpisuDoRejestruEwidencji;
                return fiz_dataWpisuDoRejestruEwidencji;
            }
        }

        /// <summary>
        /// Nothing in this class compares the date members with each other, so their relative order
        /// is neither checked nor enforced.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_dataPowstania")]
        public string praw_dataPowstania;

        [System.Xml.Serialization.XmlElementAttribute("fiz_dataPowstania")]
        public string fiz_dataPowstania;

        public string dataPowstania
        {
            get
            {
                if (praw_dataPowstania != null)
                    return praw_dataPowstania;
                return fiz_dataPowstania;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_dataRozpoczeciaDzialalnosci")]
        public string praw_dataRozpoczeciaDzialalnosci;

        [System.Xml.Serialization.XmlElementAttribute("fiz_dataRozpoczeciaDzialalnosci")]
        public string fiz_dataRozpoczeciaDzialalnosci;

        public string dataRozpoczeciaDzialalnosci
        {
            get
            {
                if (praw_dataRozpoczeciaDzialalnosci != null)
                    return praw_dataRozpoczeciaDzialalnosci;
                return fiz_dataRozpoczeciaDzialalnosci;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_dataWpisuDoRegon")]
        public string praw_dataWpisuDoRegon;

        [System.Xml.Serialization.XmlElementAttribute("fiz_dataWpisuDoRegon")]
        public string fiz_dataWpisuDoRegon;

        public string dataWpisuDoRegon
        {
            get
            {
                if (praw_dataWpisuDoRegon != null)
                    return praw_dataWpisuDoRegon;
                return fiz_dataWpisuDoRegon;
            }
        }

        /// <summary>
        /// A null here, and in the resumption and end dates below, only means that neither element
        /// was present. The class derives no status from these dates.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_dataZawieszeniaDzialalnosci")]
        public string praw_dataZawieszeniaDzialalnosci;

        [System.Xml.Serialization.XmlElementAttribute("fiz_dataZawieszeniaDzialalnosci")]
        public string fiz_dataZawieszeniaDzialalnosci;

        public string dataZawieszeniaDzialalnosci
        {
            get
            {
                if (praw_dataZawieszeniaDzialalnosci != null)
                    return praw_dataZawieszeniaDzialalnosci;
                return fiz_dataZawieszeniaDzialalnosci;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_dataWznowieniaDzialalnosci")]
        public string praw_dataWznowieniaDzialalnosci;

        [System.Xml.Serialization.XmlElementAttribute("fiz_dataWznowieniaDzialalnosci")]
        public string fiz_dataWznowieniaDzialalnosci;

        public string dataWznowieniaDzialalnosci
        {
            get
            {
                if (praw_dataWznowieniaDzialalnosci != null)
                    return praw_dataWznowieniaDzialalnosci;
                return fiz_dataWznowieniaDzialalnosci;
            }
        }

        /// <summary>
        /// The field name drops the Dzialalnosci suffix that the element names carry. Binding goes
        /// by the attribute string, so renaming the field is harmless, but editing the string
        /// changes which element is read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_dataZaistnieniaZmianyDzialalnosci")]
        public string praw_dataZaistnieniaZmiany;

        [System.Xml.Serialization.XmlElementAttribute("fiz_dataZaistnieniaZmianyDzialalnosci")]
        public string fiz_dataZaistnieniaZmiany;

        public string dataZaistnieniaZmiany
        {
            get
            {
                if (praw_dataZaistnieniaZmiany != null)
                    return praw_dataZaistnieniaZmiany;
                return fiz_dataZaistnieniaZmiany;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_dataZakonczeniaDzialalnosci")]
        public string praw_dataZakonczeniaDzialalnosci;

        [System.Xml.Serialization.XmlElementAttribute("fiz_dataZakonczeniaDzialalnosci")]
        public string fiz_dataZakonczeniaDzialalnosci;

        public string dataZakonczeniaDzialalnosci
        {
            get
            {
                if (praw_dataZakonczeniaDzialalnosci != null)
                    return praw_dataZakonczeniaDzialalnosci;
                return fiz_dataZakonczeniaDzialalnosci;
            }
        }

        /// <summary>
        /// As above, the element names end in Dzialalnosci while the fields and the getter do not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_dataSkresleniazRegonDzialalnosci")]
        public string praw_dataSkresleniazRegon;

        [System.Xml.Serialization.XmlElementAttribute("fiz_dataSkresleniazRegonDzialalnosci")]
        public string fiz_dataSkresleniazRegon;

        public string dataSkresleniazRegon
        {
            get
            {
                if (praw_dataSkresleniazRegon != null)
                    return praw_dataSkresleniazRegon;
                return fiz_dataSkresleniazRegon;
            }
        }

        /// <summary>
        /// The member name omits _Nazwa, but the bound element is the one ending in _Nazwa.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_adSiedzKraj_Nazwa")]
        public string praw_adSiedzKraj;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adSiedzKraj_Nazwa")]
        public string fiz_adSiedzKraj;

        public string adSiedzKraj
        {
            get
            {
                if (praw_adSiedzKraj != null)
                    return praw_adSiedzKraj;
                return fiz_adSiedzKraj;
            }
        }

        /// <summary>
        /// The adSiedz pairs fall back independently of each other, so one address can mix praw_
        /// and fiz_ parts when a record carries both prefixes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_adSiedzWojewodztwo_Nazwa")]
        public string praw_adSiedzWojewodztwo;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adSiedzWojewodztwo_Nazwa")]
        public string fiz_adSiedzWojewodztwo;

        public string adSiedzWojewodztwo
        {
            get
            {
                if (praw_adSiedzWojewodztwo != null)
                    return praw_adSiedzWojewodztwo;
                return fiz_adSiedzWojewodztwo;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_adSiedzPowiat_Nazwa")]
        public string praw_adSiedzPowiat;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adSiedzPowiat_Nazwa")]
        public string fiz_adSiedzPowiat;

        public string adSiedzPowiat
        {
            get
            {
                if (praw_adSiedzPowiat != null)
                    return praw_adSiedzPowiat;
                return fiz_adSiedzPowiat;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_adSiedzGmina_Nazwa")]
        public string praw_adSiedzGmina;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adSiedzGmina_Nazwa")]
        public string fiz_adSiedzGmina;

        public string adSiedzGmina
        {
            get
            {
                if (praw_adSiedzGmina != null)
                    return praw_adSiedzGmina;
                return fiz_adSiedzGmina;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_adSiedzKodPocztowy")]
        public string praw_adSiedzKodPocztowy;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adSiedzKodPocztowy")]
        public string fiz_adSiedzKodPocztowy;

        public string adSiedzKodPocztowy
        {
            get
            {
                if (praw_adSiedzKodPocztowy != null)
                    return praw_adSiedzKodPocztowy;
                return fiz_adSiedzKodPocztowy;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_adSiedzMiejscowoscPoczty_Nazwa")]
        public string praw_adSiedzMiejscowoscPoczty;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adSiedzMiejscowoscPoczty_Nazwa")]
        public string fiz_adSiedzMiejscowoscPoczty;

        public string adSiedzMiejscowoscPoczty
        {
            get
            {
                if (praw_adSiedzMiejscowoscPoczty != null)
                    return praw_adSiedzMiejscowoscPoczty;
                return fiz_adSiedzMiejscowoscPoczty;
            }
        }

        /// <summary>
        /// Despite the name, this pair binds the _Symbol elements for adSiedzMiejscowosc. The
        /// _Nazwa elements for the same item are bound to adSiedzNazwaMiejscowosci further down, so
        /// the two getters return different forms of one item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_adSiedzMiejscowosc_Symbol")]
        public string praw_adSiedzMiejscowosc;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adSiedzMiejscowosc_Symbol")]
        public string fiz_adSiedzMiejscowosc;

        public string adSiedzMiejscowosc
        {
            get
            {
                if (praw_adSiedzMiejscowosc != null)
                    return praw_adSiedzMiejscowosc;
                return fiz_adSiedzMiejscowosc;
            }
        }

        /// <summary>
        /// adSiedzUlica is also the first choice inside adSiedzNazwaUlicy, so a value here
        /// overrides the adKorUlica elements in that getter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_adSiedzUlica_Nazwa")]
        public string praw_adSiedzUlica;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adSiedzUlica_Nazwa")]
        public string fiz_adSiedzUlica;

        public string adSiedzUlica
        {
            get
            {
                if (praw_adSiedzUlica != null)
                    return praw_adSiedzUlica;
                return fiz_adSiedzUlica;
            }
        }

        /// <summary>
        /// adSiedzNumerNieruchomosci and adSiedzNumerLokalu are strings, so values with letters or
        /// slashes pass through unchanged, and a record without a unit element simply yields null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_adSiedzNumerNieruchomosci")]
        public string praw_adSiedzNumerNieruchomosci;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adSiedzNumerNieruchomosci")]
        public string fiz_adSiedzNumerNieruchomosci;

        public string adSiedzNumerNieruchomosci
        {
            get
            {
                if (praw_adSiedzNumerNieruchomosci != null)
                    return praw_adSiedzNumerNieruchomosci;
                return fiz_adSiedzNumerNieruchomosci;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_adSiedzNumerLokalu")]
        public string praw_adSiedzNumerLokalu;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adSiedzNumerLokalu")]
        public string fiz_adSiedzNumerLokalu;

        public string adSiedzNumerLokalu
        {
            get
            {
                if (praw_adSiedzNumerLokalu != null)
                    return praw_adSiedzNumerLokalu;
                return fiz_adSiedzNumerLokalu;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_adSiedzNietypoweMiejsceLokalizacji")]
        public string praw_adSiedzNietypoweMiejsceLokalizacji;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adSiedzNietypoweMiejsceLokalizacji")]
        public string fiz_adSiedzNietypoweMiejsceLokalizacji;

        public string adSiedzNietypoweMiejsceLokalizacji
        {
            get
            {
                if (praw_adSiedzNietypoweMiejsceLokalizacji != null)
                    return praw_adSiedzNietypoweMiejsceLokalizacji;
                return fiz_adSiedzNietypoweMiejsceLokalizacji;
            }
        }

        /// <summary>
        /// numerTelefonu and numerWewnetrznyTelefonu are separate pairs with their own fallbacks,
        /// so a caller joining them may get one from a praw_ element and the other from a fiz_
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_numerTelefonu")]
        public string praw_numerTelefonu;

        [System.Xml.Serialization.XmlElementAttribute("fiz_numerTelefonu")]
        public string fiz_numerTelefonu;

        public string numerTelefonu
        {
            get
            {
                if (praw_numerTelefonu != null)
                    return praw_numerTelefonu;
                return fiz_numerTelefonu;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_numerWewnetrznyTelefonu")]
        public string praw_numerWewnetrznyTelefonu;

        [System.Xml.Serialization.XmlElementAttribute("fiz_numerWewnetrznyTelefonu")]
        public string fiz_numerWewnetrznyTelefonu;

        public string numerWewnetrznyTelefonu
        {
            get
            {
                if (praw_numerWewnetrznyTelefonu != null)
                    return praw_numerWewnetrznyTelefonu;
                return fiz_numerWewnetrznyTelefonu;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_numerFaksu")]
        public string praw_numerFaksu;

        [System.Xml.Serialization.XmlElementAttribute("fiz_numerFaksu")]
        public string fiz_numerFaksu;

        public string numerFaksu
        {
            get
            {
                if (praw_numerFaksu != null)
                    return praw_numerFaksu;
                return fiz_numerFaksu;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_adresEmail")]
        public string praw_adresEmail;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adresEmail")]
        public string fiz_adresEmail;

        public string adresEmail
        {
            get
            {
                if (praw_adresEmail != null)
                    return praw_adresEmail;
                return fiz_adresEmail;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_adresStronyinternetowej")]
        public string praw_adresStronyinternetowej;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adresStronyinternetowej")]
        public string fiz_adresStronyinternetowej;

        public string adresStronyinternetowej
        {
            get
            {
                if (praw_adresStronyinternetowej != null)
                    return praw_adresStronyinternetowej;
                return fiz_adresStronyinternetowej;
            }
        }

        /// <summary>
        /// From here on, the adSiedzNazwa members are bound to adKor elements despite their names;
        /// adSiedzNazwaMiejscowosci is the exception. So adSiedzNazwaKraju returns the
        /// adKorKraj_Nazwa value, while adSiedzKraj returns the adSiedzKraj_Nazwa value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_adKorKraj_Nazwa")]
        public string praw_adSiedzNazwaKraju;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adKorKraj_Nazwa")]
        public string fiz_adSiedzNazwaKraju;

        public string adSiedzNazwaKraju
        {
            get
            {
                if (praw_adSiedzNazwaKraju != null)
                    return praw_adSiedzNazwaKraju;
                return fiz_adSiedzNazwaKraju;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_adKorWojewodztwo_Nazwa")]
        public string praw_adSiedzNazwaWojewodztwa;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adKorWojewodztwo_Nazwa")]
        public string fiz_adSiedzNazwaWojewodztwa;

        public string adSiedzNazwaWojewodztwa
        {
            get
            {
                if (praw_adSiedzNazwaWojewodztwa != null)
                    return praw_adSiedzNazwaWojewodztwa;
                return fiz_adSiedzNazwaWojewodztwa;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_adKorPowiat_Nazwa")]
        public string praw_adSiedzNazwaPowiatu;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adKorPowiat_Nazwa")]
        public string fiz_adSiedzNazwaPowiatu;

        public string adSiedzNazwaPowiatu
        {
            get
            {
                if (praw_adSiedzNazwaPowiatu != null)
                    return praw_adSiedzNazwaPowiatu;
                return fiz_adSiedzNazwaPowiatu;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_adKorGmina_Nazwa")]
        public string praw_adSiedzNazwaGminy;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adKorGmina_Nazwa")]
        public string fiz_adSiedzNazwaGminy;

        public string adSiedzNazwaGminy
        {
            get
            {
                if (praw_adSiedzNazwaGminy != null)
                    return praw_adSiedzNazwaGminy;
                return fiz_adSiedzNazwaGminy;
            }
        }

        /// <summary>
        /// The exception in this block: it reads the adSiedzMiejscowosc_Nazwa elements, which are
        /// the name counterpart of the _Symbol pair bound to adSiedzMiejscowosc.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_adSiedzMiejscowosc_Nazwa")]
        public string praw_adSiedzNazwaMiejscowosci;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adSiedzMiejscowosc_Nazwa")]
        public string fiz_adSiedzNazwaMiejscowosci;
                        
        public string adSiedzNazwaMiejscowosci
        {
            get
            {
                if (praw_adSiedzNazwaMiejscowosci != null)
                    return praw_adSiedzNazwaMiejscowosci;
                return fiz_adSiedzNazwaMiejscowosci;
            }
        }

        /// <summary>
        /// Holds the adKorMiejscowoscPoczty_Nazwa value, not the adSiedzMiejscowoscPoczty_Nazwa
        /// value that adSiedzMiejscowoscPoczty returns, so the two getters can differ for the same
        /// record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_adKorMiejscowoscPoczty_Nazwa")]
        public string praw_adSiedzNazwaMiejscowosciPoczty;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adKorMiejscowoscPoczty_Nazwa")]
        public string fiz_adSiedzNazwaMiejscowosciPoczty;

        public string adSiedzNazwaMiejscowosciPoczty
        {
            get
            {
                if (praw_adSiedzNazwaMiejscowosciPoczty != null)
                    return praw_adSiedzNazwaMiejscowosciPoczty;
                return fiz_adSiedzNazwaMiejscowosciPoczty;
            }
        }

        /// <summary>
        /// These fields hold the adKorUlica_Nazwa values; adSiedzNazwaUlicy reaches them only when
        /// adSiedzUlica is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_adKorUlica_Nazwa")]
        public string praw_adSiedzNazwaUlicy;

        [System.Xml.Serialization.XmlElementAttribute("fiz_adKorUlica_Nazwa")]
        public string fiz_adSiedzNazwaUlicy;

        /// <summary>
        /// The only merged getter with three levels. It first takes adSiedzUlica, which is itself
        /// praw_ then fiz_ of adSiedzUlica_Nazwa, and only then praw_ and fiz_ of adKorUlica_Nazwa.
        /// </summary>
        public string adSiedzNazwaUlicy
        {
            get
            {
                // Example: a record has fiz_adSiedzUlica_Nazwa "A" and praw_adKorUlica_Nazwa "B".
                // adSiedzUlica is "A", so "A" is returned even though a praw_ element exists; "B"
                // comes back only when both adSiedzUlica elements are absent.
                if (adSiedzUlica != null)
                    return adSiedzUlica;
                if (praw_adSiedzNazwaUlicy != null)
                    return praw_adSiedzNazwaUlicy;
                return fiz_adSiedzNazwaUlicy;
            }
        }

        /// <summary>
        /// The _Nazwa counterparts of the _Symbol pairs above. Code and name are independent
        /// members, so either can be null while the other is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_podstawowaFormaPrawna_Nazwa")]
        public string praw_nazwaPodstawowejFormyPrawnej;

        [System.Xml.Serialization.XmlElementAttribute("fiz_podstawowaFormaPrawna_Nazwa")]
        public string fiz_nazwaPodstawowejFormyPrawnej;

        public string nazwaPodstawowejFormyPrawnej
        {
            get
            {
                if (praw_nazwaPodstawowejFormyPrawnej != null)
                    return praw_nazwaPodstawowejFormyPrawnej;
                return fiz_nazwaPodstawowejFormyPrawnej;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_szczegolnaFormaPrawna_Nazwa")]
        public string praw_nazwaSzczegolnejFormyPrawnej;

        [System.Xml.Serialization.XmlElementAttribute("fiz_szczegolnaFormaPrawna_Nazwa")]
        public string fiz_nazwaSzczegolnejFormyPrawnej;

        public string nazwaSzczegolnejFormyPrawnej
        {
            get
            {
                if (praw_nazwaSzczegolnejFormyPrawnej != null)
                    return praw_nazwaSzczegolnejFormyPrawnej;
                return fiz_nazwaSzczegolnejFormyPrawnej;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_formaWlasnosci_Nazwa")]
        public string praw_nazwaFormyWlasnosci;

        [System.Xml.Serialization.XmlElementAttribute("fiz_formaWlasnosci_Nazwa")]
        public string fiz_nazwaFormyWlasnosci;

        public string nazwaFormyWlasnosci
        {
            get
            {
                if (praw_nazwaFormyWlasnosci != null)
                    return praw_nazwaFormyWlasnosci;
                return fiz_nazwaFormyWlasnosci;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_organRejestrowy_Nazwa")]
        public string praw_nazwaOrganuRejestrowego;

        [System.Xml.Serialization.XmlElementAttribute("fiz_organRejestrowy_Nazwa")]
        public string fiz_nazwaOrganuRejestrowego;

        public string nazwaOrganuRejestrowego
        {
            get
            {
                if (praw_nazwaOrganuRejestrowego != null)
                    return praw_nazwaOrganuRejestrowego;
                return fiz_nazwaOrganuRejestrowego;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_rodzajRejestruEwidencji_Nazwa")]
        public string praw_nazwaRodzajuRejestru;

        [System.Xml.Serialization.XmlElementAttribute("fiz_rodzajRejestruEwidencji_Nazwa")]
        public string fiz_nazwaRodzajuRejestru;

        public string nazwaRodzajuRejestru
        {
            get
            {
                if (praw_nazwaRodzajuRejestru != null)
                    return praw_nazwaRodzajuRejestru;
                return fiz_nazwaRodzajuRejestru;
            }
        }

        /// <summary>
        /// jednostekLokalnych, dzialalnosci and wspolnicy are each taken as a single string; any
        /// structure or count inside them is left for the caller to interpret.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("praw_jednostekLokalnych")]
        public string praw_jednostekLokalnych;

        [System.Xml.Serialization.XmlElementAttribute("fiz_jednostekLokalnych")]
        public string fiz_jednostekLokalnych;

        public string jednostekLokalnych
        {
            get
            {
                if (praw_jednostekLokalnych != null)
                    return praw_jednostekLokalnych;
                return fiz_jednostekLokalnych;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_dzialalnosci")]
        public string praw_dzialalnosci;

        [System.Xml.Serialization.XmlElementAttribute("fiz_dzialalnosci")]
        public string fiz_dzialalnosci;

        public string dzialalnosci
        {
            get
            {
                if (praw_dzialalnosci != null)
                    return praw_dzialalnosci;
                return fiz_dzialalnosci;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("praw_wspolnicy")]
        public string praw_wspolnicy;

        [System.Xml.Serialization.XmlElementAttribute("fiz_wspolnicy")]
        public string fiz_wspolnicy;

        public string wspolnicy
        {
            get
            {
                if (praw_wspolnicy != null)
                    return praw_wspolnicy;
                return fiz_wspolnicy;
            }
        }

        /// <summary>
        /// Not bound to XML, because XmlSerializer ignores private fields, so it keeps its default
        /// value after deserialization until SetSimpleResult is called.
        /// </summary>
        SimpleResult _simpleResult;
        /// <summary>
        /// Stores the argument without checking it; a later call replaces it, and Typ and
        /// NieAktywny always read the latest one.
        /// </summary>
        public void SetSimpleResult(SimpleResult simpleResult)
        {
            _simpleResult = simpleResult;            
        }

        /// <summary>
        /// Maps the Typ code of the attached SimpleResult to TypJednostki. The code must equal one
        /// of the four literals exactly, because string switch cases compare ordinally, with case
        /// and whitespace significant.
        /// </summary>
        public TypJednostki Typ
        {
            get
            {
                // "LF" and "LP" are local units, while "F" and "P" are the parent entities.
                switch(_simpleResult.Typ)
                {
                    // Example: Typ "LF" returns JednostkaLokalnaJednostkiFizycznej, while "lf" or
                    // "F " match no case and fall through to the throw.
                    case "F":
                        return TypJednostki.JednostkaFizyczna;
                    case "P":
                        return TypJednostki.JednostkaPrawna;
                    case "LF":
                        return TypJednostki.JednostkaLokalnaJednostkiFizycznej;
                    case "LP":
                        return TypJednostki.JednostkaLokalnaJednostkiPrawnej;
                }
                // Any code outside the four cases, null included, ends here. The exception type is
                // IndexOutOfRangeException rather than an argument exception, so a caller must
                // catch that type; the message appends the raw code.
                throw new IndexOutOfRangeException("Niepoprawny typ jednostki: " + _simpleResult.Typ);
            }
        }

        /// <summary>
        /// True only when SilosId is exactly the string "4"; any other text, including null, gives
        /// false. The getter does not look at the date members, so a record with an end date can
        /// still report false.
        /// </summary>
        public bool NieAktywny
        {
            get
            {
                return _simpleResult.SilosId == "4";
            }
        }  
    }

    /// <summary>
    /// Entry type for XmlSerializer: the document element must be root, and each dane child becomes
    /// one FullResults entry, in document order.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("root")]
    public class FullResultRoot
    {
        /// <summary>
        /// Filled through its public setter from the dane children. Each element then needs
        /// SetSimpleResult before Typ or NieAktywny is used.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("dane")]
        public FullResults[] dane
        {
            get;
            set;
        }
    }
}
