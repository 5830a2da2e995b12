/*
 * Turns approved sales invoices from the repositories into JPK_FA records: invoice headers, one
 * row per invoice line, and orders behind advance invoices. DajFaktury and DajWiersze each call
 * DajRachunki, so every call queries and filters the invoices again and loads their lines. Both
 * loops share the static Ignorowane and Obslugiwane arrays: ignored kinds are skipped, and any
 * kind in neither array throws and stops the whole export. DajFaktury fills the per-rate net and
 * tax fields and sets each matching Specified flag, mostly only for non-zero amounts.
 * DajZamowieniaDoZaliczek yields orders lazily and converts their amounts out of PLN by the
 * order's exchange rate.
 */
using JPKFa;
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Logic.JPK.Repository;
using plugin_ksiegowosc.Model.JPK;
using plugin_ksiegowosc.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace plugin_ksiegowosc.Logic.JPK
{
   
    /// <summary>
    /// Holds no per-export state beyond the injected repositories and parameters, so its methods
    /// can be called in any order and repeatedly; each call reads the repositories afresh.
    /// </summary>
    public class FaMaper : IFaMaper
    {
        private readonly IRepo _repo;
        private readonly IRepoJpk _repoJpk;
        private readonly IRepoZam _zamRepo;
        /// <summary>
        /// Supplies the date range and MagId used by both invoice and order queries;
        /// RodzajeRachunkow narrows only the invoice query.
        /// </summary>
        private readonly EksportParametry _parametry;

        public FaMaper(EksportParametry parametry, IRepo repo, IRepoJpk repoJpk, IRepoZam zamRepo)
        {
            _repo = repo;
            _repoJpk = repoJpk;
            _zamRepo = zamRepo;
            _parametry = parametry;
        }
        

        /// <summary>
        /// Builds one JPKFaktura per supported invoice, in repository order, and returns a fully
        /// built list rather than a lazy sequence.
        /// </summary>
        public IEnumerable<JPKFaktura> DajFaktury()
        {
            var rachunki = DajRachunki();
            var faktury  = new List<JPKFaktura>();
            // The seller's data is read once per call and copied into every invoice's P_3C, P_3D,
            // P_4A and P_4B.
            var podmiot  = DajPodmiot();

            foreach (var rachunek in rachunki)
            {
                // Ignorowane is checked first, so a kind listed there is skipped silently;
                // matching uses the default string comparer and is case-sensitive, so "fz" would
                // fall through and throw below.
                if (Ignorowane.Contains(rachunek.RODZAJ))
                    continue;

                if (!Obslugiwane.Contains(rachunek.RODZAJ))
                    throw new ArgumentException("Nie obsługiwany rodzaj rachunku: " + rachunek.RODZAJ);

                // KodWaluty throws on a currency code that is not a TKodWaluty name. P_3B joins
                // street, postcode and city, e.g. "ul. Polna 1" + ", " + "00-001" + " " +
                // "Miasto".
                var faktura = new JPKFaktura
                {
                    MAG = rachunek.MAG,
                    WALKOD = rachunek.Waluta.WALKOD,
                    RACN = rachunek.RACN,

                    KodWaluty = KodWaluty(rachunek.Waluta.WALKOD),
                    
                    P_1  = rachunek.DATARAC, //Data wystawienia faktury
                    P_2A = rachunek.NUMER, //Numer faktury

                    P_3A = rachunek.KTHNAZWA, //Nazwa pełna nabywcy
                    P_3B = rachunek.KTHADRES + ", " + rachunek.KTHKODPOCZT + " " + rachunek.KTHMIASTO, //Adres nabywcy
                    P_3C = podmiot.Podmiot.PelnaNazwa, //Nazwa pełna sprzedającego
                    P_3D = podmiot.AdresPodmiotu.AdresPelny, //Adres sprzedającego

                    P_4B = podmiot.Podmiot.NIP, //TIN sprzedającego
                };

                // The flag is set before the parse, but a failed parse throws anyway, so no
                // invoice is returned with it set and P_4A unset.
                faktura.P_4ASpecified = true;
                try
                {
                    // The country enum of the seller's address is turned into its name and parsed
                    // as a TKodyKrajowUE name; any mismatch is rethrown pointing at the company
                    // settings.
                    faktura.P_4A = (TKodyKrajowUE)Enum.Parse(typeof(TKodyKrajowUE), podmiot.AdresPodmiotu.KodKraju.ToString()); //Kod kraju nadania TIN sprzedającego
                }
                catch (Exception ex)
                {
                    throw new Exception("Błedny kod państaw dla podmiotu. Proszę sprawdzić Ustawienia > Dane firmy", ex);
                }

                faktura.P_5ASpecified = true;
                try
                {
                    // A blank buyer country defaults to PL; otherwise the value must be an exact,
                    // case-sensitive TKodyKrajowUE name, e.g. "DE" parses while "de" throws with
                    // the buyer's name in the message.
                    if (string.IsNullOrWhiteSpace(rachunek.Kontrahent.PANSTWO))
                    {
                        faktura.P_5A = TKodyKrajowUE.PL;
                    }
                    else
                    {
                        faktura.P_5A = (TKodyKrajowUE)Enum.Parse(typeof(TKodyKrajowUE), rachunek.Kontrahent.PANSTWO); //Kod kraju nadania TIN nabywcy
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Błędny kod państwa: '" + rachunek.Kontrahent.PANSTWO + "', dla kontrahenta: " + rachunek.Kontrahent.NAZWAD, ex);
                }

                // Removes every character except digits and the plus sign, e.g. "PL 123-456-78-90"
                // becomes "1234567890".
                faktura.P_5B = Regex.Replace(rachunek.KTHNIP, "[^\\d+]", ""); //TIN nabywcy
                // A tax number with no digits becomes null so the field is left out instead of
                // written empty.
                faktura.P_5B = string.IsNullOrWhiteSpace(faktura.P_5B) ? null : faktura.P_5B;


                // Only the date parts are compared, so a sale later on the same day as issue
                // leaves P_6 unset.
                if (rachunek.DATARAC.Date != rachunek.DataSprzedazy.Date)  //Data dokonania lub zakończenia dostawy towarów lub
                {                                                                                              //wykonanai usługi lub data otrzymania zapłaty, o ile taka data
                    faktura.P_6Specified = true;
                    faktura.P_6 = rachunek.DataSprzedazy.Date;                                              //jest określona i jest różna od daty wystawienia faktury
                }

                // Margin invoices get none of the P_13/P_14 breakdown here; the comparison
                // upper-cases RODZAJ, so "fm" also counts.
                if (rachunek.RODZAJ.ToUpper() != "FM")
                {
                    // The 22% rate is grouped with 23% and 7% with 8%, so invoices at either rate
                    // fill the same field; the Specified flags keep zero totals out of the output.
                    var obWys23 = rachunek.Vat.Where(v => v.VATPROC == 23 || v.VATPROC == 22);
                    faktura.P_13_1 = obWys23.Sum(v => v.WARTSN); //wartość sprzedaży netto stawka 23%
                    faktura.P_13_1Specified = faktura.P_13_1 != 0;

                    var obWys8 = rachunek.Vat.Where(v => v.VATPROC == 7 || v.VATPROC == 8);
                    faktura.P_13_2 = obWys8.Sum(x => x.WARTSN); //wartość sprzedaży netto stawka 8%
                    faktura.P_13_2Specified = faktura.P_13_2 != 0;

                    var obWys5 = rachunek.Vat.Where(v => v.VATPROC == 5);
                    faktura.P_13_3 = obWys5.Sum(x => x.WARTSN); //wartość sprzedaży netto stawka 5%
                    faktura.P_13_3Specified = faktura.P_13_3 != 0;

                    // Reverse-charge net is picked by VATKOD "OO" and summed from WartoscNetto,
                    // while the rate fields above sum WARTSN.
                    faktura.P_13_4 = rachunek.Vat.Where(x => x.VATKOD == "OO").Sum(x => x.WartoscNetto); //wartość sprzedaży netto opodatkowana odwrotnym obciążeniem
                    faktura.P_13_4Specified = faktura.P_13_4 != 0;

                    // The whole invoice net goes here for any buyer country other than PL, as
                    // resolved for P_5A above, so an empty PANSTWO counts as PL.
                    if (faktura.P_5A != TKodyKrajowUE.PL)
                    {
                        // Takes the invoice's whole WARTSN, not a per-rate sum, so every rate on
                        // such an invoice counts toward this field.
                        faktura.P_13_5 = rachunek.WARTSN;           //wartość sprzedaży netto dostawa zwolniona (tylko dla wewnątrzwspólnotowej dost)
                        faktura.P_13_5Specified = faktura.P_13_5 != 0;
                    }


                    // The 0% net is matched by VATKOD "0", not by VATPROC, and the exempt net by
                    // VATKOD "ZW".
                    faktura.P_13_6 = rachunek.Vat.Where(x => x.VATKOD == "0").Sum(x => x.WARTSN); //wartość sprzedaży netto stawka 0%
                    faktura.P_13_6Specified = faktura.P_13_6 != 0;

                    faktura.P_13_7 = rachunek.Vat.Where(x => x.VATKOD == "ZW").Sum(x => x.WARTSN); //wartość sprzedaży netto zwolniona
                    faktura.P_13_7Specified = faktura.P_13_7 != 0;


                    // WAL above 1 writes the tax into the W fields; WAL of 1 or below writes the
                    // plain P_14 fields. Both sum WartoscVatPln.
                    if (rachunek.WAL > 1)
                    {
                        faktura.P_14_1W = obWys23.Sum(x => x.WartoscVatPln); //Podatek należny od wskazanej w poz. 13 sprzedaży - 23%
                        faktura.P_14_1WSpecified = faktura.P_14_1W != 0;

                        faktura.P_14_2W = obWys8.Sum(x => x.WartoscVatPln);
                        faktura.P_14_2WSpecified = faktura.P_14_2W != 0;

                        faktura.P_14_3W = obWys5.Sum(x => x.WartoscVatPln);
                        faktura.P_14_3WSpecified = faktura.P_14_3W != 0;

                        // Only this branch fills a 4% tax field, matched by VATPROC 4; the other
                        // branch has no 4% sum.
                        faktura.P_14_4W = rachunek.Vat.Where(v => v.VATPROC == 4).Sum(v => v.WartoscVatPln);
                        faktura.P_14_4WSpecified = faktura.P_14_4W != 0;
                    }
                    else
                    {
                        faktura.P_14_1 = obWys23.Sum(x => x.WartoscVatPln); //Podatek należny od wskazanej w poz. 13 sprzedaży - 23%
                        faktura.P_14_1Specified = faktura.P_14_1 != 0;

                        faktura.P_14_3 = obWys5.Sum(x => x.WartoscVatPln);
                        faktura.P_14_3Specified = faktura.P_14_3 != 0;

                        faktura.P_14_2 = obWys8.Sum(x => x.WartoscVatPln);
                        faktura.P_14_2Specified = faktura.P_14_2 != 0;

                        // P_14_4 is always zero here, yet it is marked present whenever
                        // reverse-charge net exists, so a zero tax is written next to a non-zero
                        // P_13_4.
                        faktura.P_14_4 = 0;                                      //Podatek należny od wskazanej w poz. 13.4 sprzedaży
                        faktura.P_14_4Specified = faktura.P_13_4 != 0;
                    }
                }

                // P_15 is gross in the invoice's currency.
                faktura.P_15 = rachunek.WartoscBrutto;                        //Kwota należności ogółem przy uwzględnieniu walut obcych

                // The attributes may be null; every flag read from them then falls back to false
                // and every text field to null.
                var atrybuty = _repoJpk.DajAtrybuty(rachunek);
                faktura.P_16 = atrybuty?.MetodaKasowa ?? false;                //Wartość potwierdzona dla metody kasowej
                faktura.P_17 = atrybuty?.Samofakturowanie ?? false;            //Wartość potwierdzona dla samofakturowania
                // Reverse charge is flagged from the Vaty collection by a case-sensitive name
                // match or by code "OO", either one enough.
                faktura.P_18 = rachunek.Vaty.Any(x => x.VATNAZWA.Contains("ODWROTNE OBCIĄŻENIE") || x.VATKOD == "OO");
                                                                               //Wartość potwierdzona dla odwrotnego obciążenia
                faktura.P_18A = rachunek.GTU?.Contains("MPP") ?? false;       //Wartość potwierdzona dla mechanizmu podzielonej płatności

                faktura.P_19 = atrybuty?.TowaryZwolnione ?? false;             //Wartość potwierdzona dla transakcji zwolnionych z opodatkowania
                faktura.P_19A = atrybuty?.TowaryZwolnioneUstawa;               //Podstawa prawna zwolnienia ustawa
                faktura.P_19B = atrybuty?.TowaryZwolnioneDyrektywa;            //Podstawa prawna zwolnienia dyrektywa
                faktura.P_19C = atrybuty?.TowaryZwolnioneInne;                 //Podstawa prawna zwolnienia inna

                // P_20 and P_21 are always false, and their text fields P_21A to P_21C always
                // null.
                faktura.P_20 = false;
                faktura.P_21 = false;
                faktura.P_21A = null;
                faktura.P_21B = null;
                faktura.P_21C = null;
                //Pole określone dla wartości sprzedaży brutto dopuszczonego do ruchu pojazdu silnikowego
                //o których mowa w art. 121 ustawy
                if (atrybuty?.SprzedazAuta == true)
                {
                    // Vehicle-sale fields are filled only when the attribute is exactly true;
                    // otherwise P_22A is hidden through its flag rather than cleared.
                    faktura.P_22ASpecified = true;
                    faktura.P_22A = atrybuty.SprzedazAutaDataDopuszczenia;
                    faktura.P_22B = atrybuty.SprzedazAutaPrzebieg;
                    faktura.P_22C = atrybuty.SprzedazAutaGodzinyRobocze;
                }
                else
                {
                    faktura.P_22ASpecified = false;
                    faktura.P_22B = null;
                    faktura.P_22C = null;
                }
                

                faktura.P_23 = atrybuty?.TransakcjaTrojstronna ?? false; //Wartość potwierdzona dla transakcji trójstronnych

                faktura.P_106E_2 = false;                               //Wartość potwierdzona dla metody marży zysku dla biur podróży
                // Exact match on "FM", unlike the upper-cased test above; the margin text is set
                // only for these invoices.
                faktura.P_106E_3 = rachunek.RODZAJ == "FM";
                faktura.P_106E_3A = faktura.P_106E_3 ? "procedura marży - towary używane" : null;
                // The kind is decided after the amounts, so the correction and advance-settlement
                // blocks below can overwrite them.
                faktura.RodzajFaktury = UstalRodzaj(rachunek);
                if (faktura.RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA)
                {
                    // Only the first line of the buyer remarks becomes the reason; remarks without
                    // a newline are used whole. The corrected invoice's period is written as
                    // two-digit month, dash, four-digit year.
                    faktura.PrzyczynaKorekty = rachunek.KTHUWAGI.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0];
                    faktura.NrFaKorygowanej = rachunek.KorygowanyRachunek.NumerRachunkuKorygowanego;
                    faktura.OkresFaKorygowanej = rachunek.KorygowanyRachunek.DataRachunkuKorygowanego.ToString("MM-yyyy");
                }

                // For an invoice that settles advances, the per-rate values computed earlier are
                // replaced: P_13_1/2/3/6/7 all take the invoice's total net and P_14_1/2/3 its
                // total VAT, all marked present whatever their value.
                if (faktura.RodzajFaktury == JPKFakturaRodzajFaktury.ROZLICZENIEZALICZEK)
                {
                    faktura.P_13_1 = faktura.P_13_2 = faktura.P_13_3 = faktura.P_13_6 = faktura.P_13_7 = rachunek.WartoscNetto;
                    faktura.P_13_1Specified = faktura.P_13_2Specified = faktura.P_13_3Specified = faktura.P_13_6Specified = faktura.P_13_7Specified = true;

                    // The reverse-charge fields come from the first VAT entry with VATPROC 0; with
                    // none, they become zero and are left out.
                    var v = rachunek.Vat.FirstOrDefault(x => x.VATPROC == 0);
                    faktura.P_13_4 = v?.WartoscNetto ?? 0;                           //wartość sprzedaży netto opodatkowana odwrotnym obciążeniem
                    faktura.P_14_4 = v?.WartoscVat ?? 0;                             //Podatek należny od wskazanej w poz. 13.4 sprzedaży
                    // P_14_4W is set here only for WAL above 1; otherwise it keeps its earlier
                    // value, and its flag below is derived from that value.
                    if (rachunek.WAL > 1)
                    {
                        faktura.P_14_4W = v?.WartoscVatPln ?? 0;  //Podatek należny od wskazanej w poz. 13.4 sprzedaży
                    }

                    faktura.P_13_4Specified = faktura.P_13_4 != 0; //wartość sprzedaży netto opodatkowana odwrotnym obciążeniem
                    faktura.P_14_4Specified = faktura.P_14_4 != 0; //Podatek należny od wskazanej w poz. 13.4 sprzedaży
                    faktura.P_14_4WSpecified = faktura.P_14_4W != 0;

                    faktura.P_14_1 = faktura.P_14_2 = faktura.P_14_3 = rachunek.WartoscVat;
                    faktura.P_14_1Specified = faktura.P_14_2Specified = faktura.P_14_3Specified = true;

                    faktura.P_15 = rachunek.WartoscBrutto;

                    // Advance invoice numbers are joined with commas and no spaces, e.g. "A/1" and
                    // "A/2" give "A/1,A/2".
                    var zaliczki = _repo.DajNumeryZaliczek(rachunek);
                    faktura.NrFaZaliczkowej = string.Join(",", zaliczki.ToArray());
                }

                // Runs for any WAL other than 1, including 0, and after the blocks above, so it
                // replaces the W tax fields with gross minus net in the invoice's currency, e.g.
                // gross 123 and net 100 give 23.
                if (rachunek.WAL != 1)
                {
                    var obWys23 = rachunek.Vat.Where(v => v.VATPROC == 23 || v.VATPROC == 22);
                    faktura.P_14_1W = obWys23.Sum(v => v.WARTSB) - obWys23.Sum(v => v.WARTSN); //Podatek należny od wskazanej w poz. 13 sprzedaży - 23%

                    var obWys8 = rachunek.Vat.Where(v => v.VATPROC == 8 || v.VATPROC == 7);
                    faktura.P_14_2W = obWys8.Sum(v => v.WARTSB) - obWys8.Sum(v => v.WARTSN);

                    var obWys5 = rachunek.Vat.Where(v => v.VATPROC == 5);
                    faktura.P_14_3W = obWys5.Sum(v => v.WARTSB) - obWys5.Sum(v => v.WARTSN);

                    // The fourth W field is taken here from VATKOD "0" entries, not from the
                    // VATPROC 4 entries used earlier; the Specified flags are not recomputed, so a
                    // field is written only if an earlier step marked it.
                    var obWys0 = rachunek.Vat.Where(x => x.VATKOD == "0");
                    faktura.P_14_4W = obWys0.Sum(v => v.WARTSB) - obWys0.Sum(v => v.WARTSN);
                }
                                 
                faktury.Add(faktura);
            }

            return faktury;
        }

        /// <summary>
        /// The name must match a TKodWaluty member exactly and case-sensitively; any failure, null
        /// included, is rethrown with the offending code in the message.
        /// </summary>
        private static TKodWaluty KodWaluty(string walkod)
        {
            try
            {
                return (TKodWaluty)Enum.Parse(typeof(TKodWaluty), walkod);
            }
            catch (Exception e)
            {
                throw new Exception("Niemożna odneleźć kodu waluty: " + walkod, e);
            }
        }

        /// <summary>
        /// Checks in order: a corrected invoice is always KOREKTA, even if it is also FVZ; then FVZ
        /// or a final invoice for advances is ROZLICZENIEZALICZEK; then any other supported kind is
        /// VAT.
        /// </summary>
        private JPKFakturaRodzajFaktury UstalRodzaj(RacN rachunek)
        {
            if (rachunek.KorygowanyRachunek)
            {
                return JPKFakturaRodzajFaktury.KOREKTA;
            }

            if (rachunek.RODZAJ == "FVZ" || rachunek.KoncowaDoZaliczki)
            {
                return JPKFakturaRodzajFaktury.ROZLICZENIEZALICZEK;
            }            

            if (Obslugiwane.Contains(rachunek.RODZAJ))
            {
                return JPKFakturaRodzajFaktury.VAT;
            }

            throw new JpkException("Brak obsługi danego rodzaju rachunku: " +rachunek.RODZAJ);
        }

        /// <summary>
        /// Reads invoices for the parameter date range and MagId, keeps the selected kinds, keeps
        /// only approved ones, then loads each invoice's lines with one repository call per
        /// invoice.
        /// </summary>
        private List<RacN> DajRachunki()
        {
            var rachunki             = Filtrowanie.OdfiltrujWybrane(_repo.DajRachunki(_parametry.DataOd, _parametry.DataDo, _parametry.MagId, false), _parametry.RodzajeRachunkow);
            rachunki                 = Filtrowanie.TylkoZatwierdzone(rachunki);
            // Assigns the lines onto each invoice object in place; DajWiersze relies on Pozycje
            // being filled here.
            rachunki.ForEach(r => r.Pozycje = _repo.DajPozycjeRachunku(r));

            return rachunki;
        }

        /// <summary>
        /// Emits one row per invoice line, skipping and rejecting invoice kinds by the same rules
        /// as DajFaktury.
        /// </summary>
        public IEnumerable<JPKFakturaWiersz> DajWiersze()
        {
            var rachunki = DajRachunki();
            var wiersze = new List<JPKFakturaWiersz>();

            foreach (var rachunek in rachunki)
            {
                if (Ignorowane.Contains(rachunek.RODZAJ))
                    continue;

                if (!Obslugiwane.Contains(rachunek.RODZAJ))
                    throw new ArgumentException("Nie obsługiwany rodzaj rachunku: " + rachunek.RODZAJ);

                var pozycje = rachunek.Pozycje;
                // OdBrutto picks the price basis for every line of the invoice: net prices fill
                // P_9A and P_11, gross ones P_9B and P_11A.
                var czyNetto = !rachunek.OdBrutto;

                foreach (var pozycja in pozycje)
                {
                    var wiersz = new JPKFakturaWiersz
                    {
                        RACN   = rachunek.RACN,
                        RACP   = pozycja.RACP,
                        MAG    = rachunek.MAG,
                        WALKOD = rachunek.Waluta.WALKOD,


                        P_2B  = rachunek.NUMER, //Identyfikator dodatkowy faktury - głównej
                        P_7   = pozycja.NAZWA,  //Nazwa (rodzaj) towaru lub usługi
                        P_8A  = pozycja.JMIKOD, //Jednostka miary
                        P_8BSpecified = true,
                        P_8B  = pozycja.ILOSC,  //Ilość (liczba) jednostek miary towaru lub zakres wykonanej usługi
                    };

                    // Margin invoices always take the gross path, even when priced net.
                    if (czyNetto && rachunek.RODZAJ != "FM")            //Towary i usługi opodatkowane wyrażone w cenach netto
                    {
                        wiersz.P_9ASpecified = true;
                        wiersz.P_9A          = pozycja.CenaNetto;               //Cena jednostkowy towaru lub usługi

                        wiersz.P_11Specified = true;
                        wiersz.P_11          = pozycja.WartoscNetto;            //Wartość sprzedaży netto

                        if (pozycja.RABAT > 0)                                  //Jeżeli wystąpił rabat to: CENASN * ilość - WARTSN;
                        {
                            wiersz.P_10Specified = true;
                            // Discount is list price times quantity, rounded to two places with
                            // midpoints rounded to even, minus the line net, e.g. CENASN 10, ILOSC
                            // 3, WARTSN 27 gives P_10 = 3. It uses CENASN and WARTSN, not the
                            // CenaNetto and WartoscNetto written above.
                            wiersz.P_10          = Math.Round((pozycja.CENASN * pozycja.ILOSC), 2) - pozycja.WARTSN;    //Wartość sprzedaży netto z pozycji, gdy wartość różni się
                                                                                    //od wartości towarów (usług) z pozycji wyliczonej jako
                                                                                    //iloczyn liczby jednostek miary w pozycji oraz ceny
                                                                                    //jednostkowej towaru (usługi) z pozycji.
                                                                                    //Wypełnia sprzedawca w przypadku trybu stosowania rabatu
                        }
                    }
                    else
                    {
                        //Towary i usługi opodatkowane wyrażone w cenach brutto
                        if (pozycja.RABAT > 0)                                       //Jeżeli wystąpił rabat to: CENASB * ilość - WARTSB;
                        {
                            wiersz.P_10Specified = true;
                            // Same formula on gross amounts, e.g. CENASB 12.30, ILOSC 2, WARTSB
                            // 22.14 gives 2.46.
                            wiersz.P_10 = Math.Round((pozycja.CENASB * pozycja.ILOSC), 2) - pozycja.WARTSB; //To samo tylko kwoty brutto
                        }

                        wiersz.P_9BSpecified  = true;
                        wiersz.P_9B = pozycja.CenaBrutto; //Cena jednostkowa towaru lub usługi brutto

                        wiersz.P_11ASpecified = true;
                        wiersz.P_11A = pozycja.WartoscBrutto; //Wartość sprzedaży brutto

                    }
                    
                    // The rate is left out for margin invoices and for reverse-charge lines, so
                    // the "OO" case of DajStawkeVatJpk is not reached from here.
                    if (rachunek.RODZAJ != "FM" && pozycja.Vat.KOD != "OO")
                    {
                        wiersz.P_12Specified = true;
                        wiersz.P_12 = DajStawkeVatJpk(pozycja);         //Stawka podatku
                    }

                    wiersze.Add(wiersz);
                }
            }

            return wiersze;
        }

        /// <summary>
        /// Maps the line's VAT code by exact string; any other code, such as "23%", throws and
        /// stops the whole row export.
        /// </summary>
        private static JPKFakturaWierszP_12 DajStawkeVatJpk(RacP p)
        {
            switch (p.Vat.KOD)
            {
                case "23":
                    return JPKFakturaWierszP_12.Item23;
                case "22":
                    return JPKFakturaWierszP_12.Item22;
                case "8":
                    return JPKFakturaWierszP_12.Item8;
                case "7":
                    return JPKFakturaWierszP_12.Item7;
                case "5":
                    return JPKFakturaWierszP_12.Item5;
                case "4":
                    return JPKFakturaWierszP_12.Item4;
                case "3":
                    return JPKFakturaWierszP_12.Item3;
                case "0":
                    return JPKFakturaWierszP_12.Item0;
                case "OO":
                    return JPKFakturaWierszP_12.Item0KR;
                case "NP":
                    return JPKFakturaWierszP_12.NP;
                case "ZW":
                    return JPKFakturaWierszP_12.zw;
                default:
                    throw new JpkException("Brak obsługi dla stawki VAT " +p.Vat.KOD);
            }
        }

        /// <summary>
        /// Passes the repository's seller data straight through; DajFaktury calls it once per run.
        /// </summary>
        public JpkPodmiot DajPodmiot()
        {
            return _repoJpk.DajPodmiot();
        }

        //==========Zamówienie do Zaliczek==========>
        private static readonly string[] Ignorowane = { "FZ", "KFZ", "IN-", "IN+", "PF", "KPF", "TF" };
        /// <summary>
        /// A kind listed in neither array makes DajFaktury and DajWiersze throw instead of skipping
        /// the invoice.
        /// </summary>
        private static readonly string[] Obslugiwane = { "FM", "KFM", "FU", "KFU", "FV", "FVP", "KFV", "FVZ", "KVZ" };

        /// <summary>
        /// An iterator: nothing is read until enumeration starts, and each new enumeration queries
        /// the repository again.
        /// </summary>
        public IEnumerable<JPKZamowienie> DajZamowieniaDoZaliczek()
        {

            // Uses the parameter date range and MagId; the selected invoice kinds do not filter
            // orders.
            var zamówienia = _zamRepo.DajZamowieniaDoZaliczek(_parametry.DataOd, _parametry.DataDo, _parametry.MagId);          
            foreach (var zamn in zamówienia)
            {

                // Amounts in PLN are kept; others are divided by KURS and rounded to two places,
                // e.g. WARTSB 430 with KURS 4.3 gives 100. P_11VatZ is copied unconverted.
                var zamZaliczka = new JPKZamowienie
                {
                    P_2AZ = zamn.FVZ,
                    WartoscZamowienia = zamn.WALKOD == "PLN"? zamn.WARTSB : (zamn.WARTSB / zamn.KURS).Zaokraglenie(2),
                    ZamowienieWiersz = zamn.Wiersze.Select(w => new JPKZamowienieZamowienieWiersz
                        {
                            P_7Z  = w.NAZWA,
                            P_8AZ = w.JM,
                            P_8BZ = w.ILOSC,
                            P_8BZSpecified = true,
                            P_9AZ = zamn.WALKOD == "PLN" ? w.CENASN : (w.CENASN/zamn.KURS).Zaokraglenie(2),
                            P_9AZSpecified = true,
                            P_11NettoZ = zamn.WALKOD == "PLN" ? w.WARTSN : (w.WARTSN / zamn.KURS).Zaokraglenie(2),
                            P_11NettoZSpecified = true,
                            P_11VatZ = w.VAT,
                            P_11VatZSpecified = true,
                            P_12Z = DajStawkeVatJpk(w),
                            P_12ZSpecified = true,                            
                        })
                        .ToArray()
                };
                // Each order is yielded as soon as its rows are built, so a failing rate code
                // surfaces only when the consumer reaches that order.
                yield return zamZaliczka;
            }
        }

        /// <summary>
        /// Strips percent signs and surrounding spaces before matching, so "23%" and " 8 %" both
        /// match; any other code throws, quoting the raw value.
        /// </summary>
        private JPKZamowienieZamowienieWierszP_12Z DajStawkeVatJpk(ZaliczkaInfo.ZaliczkaInfoWiersz w)
        {
            switch (w.VATKOD.Replace("%","").Trim())
            {
                case "23":
                    return JPKZamowienieZamowienieWierszP_12Z.Item23;
                case "22":
                    return JPKZamowienieZamowienieWierszP_12Z.Item22;
                case "8":
                    return JPKZamowienieZamowienieWierszP_12Z.Item8;
                case "7":
                    return JPKZamowienieZamowienieWierszP_12Z.Item7;
                case "5":
                    return JPKZamowienieZamowienieWierszP_12Z.Item5;
                case "4":
                    return JPKZamowienieZamowienieWierszP_12Z.Item4;
                case "3":
                    return JPKZamowienieZamowienieWierszP_12Z.Item3;
                case "0":
                    return JPKZamowienieZamowienieWierszP_12Z.Item0;
                case "OO":
                    return JPKZamowienieZamowienieWierszP_12Z.Item0KR;
                case "NP":
                    return JPKZamowienieZamowienieWierszP_12Z.NP;
                case "ZW":
                    return JPKZamowienieZamowienieWierszP_12Z.zw;
                default:
                    throw new JpkException("Brak obsługi dla stawki VAT '" + w.VATKOD + "'");
            }
        }

        //==========<Zamówienie do Zaliczek==========
    }
}
