/*
 * Builds a monthly JPK VAT object from the repository's receipts and writes it to an XML file.
 * Eksport fills the header, then the subject from RepoJpk, then the register, and last the
 * declaration. The register holds sales rows followed by purchase rows; both come from the same
 * DajRachunki query and are split by TYP. The declaration totals are sums over the finished
 * register rows, so Ewidencja must run before Deklaracja. Optional XML elements are turned on
 * through paired ...Specified members, partly by reflection on member names. CelZlozenia must be
 * set before Eksport, because the header reads it.
 */
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Logic.JPK.Repository;
using plugin_ksiegowosc.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Logic.JPK
{
    /// <summary>
    /// Implements IEksporter for JPKVat.JPK. Its only state is the two repositories from the
    /// constructor and the CelZlozenia property; every register row is rebuilt on each Eksport
    /// call.
    /// </summary>
    public class JPKVatEksport : IEksporter<JPKVat.JPK>
    {
        /// <summary>
        /// Supplies the receipts (DajRachunki) for both the sales and the purchase register.
        /// </summary>
        Repo repo;
        /// <summary>
        /// Supplies the taxpayer block and the tax office code used in the header.
        /// </summary>
        RepoJpk repoJpk;
        public JPKVatEksport(Repo repo, RepoJpk repoJpk)
        {
            this.repo = repo;
            this.repoJpk = repoJpk;
        }

        /// <summary>
        /// Cast to sbyte into the header's CelZlozenia value when Naglowek runs, so it must be
        /// assigned before Eksport.
        /// </summary>
        public CelZlozenia CelZlozenia { get; set; }

        /// <summary>
        /// Order matters: the header may throw BusisnessException before any register work starts,
        /// and the declaration reads the register built one step earlier.
        /// </summary>
        public JPKVat.JPK Eksport(EksportParametry par)
        {
            var jpk = new JPKVat.JPK();
            jpk.Naglowek = Naglowek(par);
            // The repository result is cast, so any other runtime type raises InvalidCastException
            // here.
            jpk.Podmiot1 = (JPKVat.JPKPodmiot1)repoJpk.DajPodmiot();
            jpk.Ewidencja = Ewidencja(par);
            jpk.Deklaracja = Deklaracja(jpk.Ewidencja);
            return jpk;
        }

        /// <summary>
        /// Gathers column sums into a dictionary keyed by declaration field names and writes them
        /// by reflection. It then derives P_37, P_38 and P_48 from the dictionary, and P_51 and
        /// P_53 from the fields it has just set.
        /// </summary>
        internal JPKVat.JPKDeklaracja Deklaracja(JPKVat.JPKEwidencja ewi)
        {
            var dek = new JPKVat.JPKDeklaracja();
            dek.Pouczenia = 1;
            dek.Naglowek = new JPKVat.JPKDeklaracjaNaglowek();
            dek.Naglowek.KodFormularzaDekl = new JPKVat.JPKDeklaracjaNaglowekKodFormularzaDekl() { Value = JPKVat.TKodFormularzaVAT7.VAT7 };
            dek.Naglowek.WariantFormularzaDekl = 22;
            // Keys must equal field names of JPKDeklaracjaPozycjeSzczegolowe, because
            // UzupelnijWartoscPolDeklaracji looks each one up with GetField; Add also throws on a
            // repeated key.
            var wartosci = new Dictionary<string, decimal>();

            dek.PozycjeSzczegolowe = new JPKVat.JPKDeklaracjaPozycjeSzczegolowe();
            // Each P_n is the sum of column K_n over all sales rows, including the cash-report
            // summary rows; an empty register gives 0.
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_10), ewi.SprzedazWiersz.Sum(w => w.K_10));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_11), ewi.SprzedazWiersz.Sum(w => w.K_11));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_12), ewi.SprzedazWiersz.Sum(w => w.K_12));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_13), ewi.SprzedazWiersz.Sum(w => w.K_13));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_14), ewi.SprzedazWiersz.Sum(w => w.K_14));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_15), ewi.SprzedazWiersz.Sum(w => w.K_15));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_16), ewi.SprzedazWiersz.Sum(w => w.K_16));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_17), ewi.SprzedazWiersz.Sum(w => w.K_17));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_18), ewi.SprzedazWiersz.Sum(w => w.K_18));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_19), ewi.SprzedazWiersz.Sum(w => w.K_19));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_20), ewi.SprzedazWiersz.Sum(w => w.K_20));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_21), ewi.SprzedazWiersz.Sum(w => w.K_21));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_22), ewi.SprzedazWiersz.Sum(w => w.K_22));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_23), ewi.SprzedazWiersz.Sum(w => w.K_23));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_24), ewi.SprzedazWiersz.Sum(w => w.K_24));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_25), ewi.SprzedazWiersz.Sum(w => w.K_25));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_26), ewi.SprzedazWiersz.Sum(w => w.K_26));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_27), ewi.SprzedazWiersz.Sum(w => w.K_27));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_28), ewi.SprzedazWiersz.Sum(w => w.K_28));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_29), ewi.SprzedazWiersz.Sum(w => w.K_29));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_30), ewi.SprzedazWiersz.Sum(w => w.K_30));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_31), ewi.SprzedazWiersz.Sum(w => w.K_31));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_32), ewi.SprzedazWiersz.Sum(w => w.K_32));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_33), ewi.SprzedazWiersz.Sum(w => w.K_33));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_34), ewi.SprzedazWiersz.Sum(w => w.K_34));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_35), ewi.SprzedazWiersz.Sum(w => w.K_35));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_36), ewi.SprzedazWiersz.Sum(w => w.K_36));
            // P_39 and the P_49–P_53 entries go in as zero so their fields get a value and a
            // Specified flag; P_51 and P_53 are recomputed below.
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_39), 0);
            // Purchase fields P_40–P_47 are likewise the sums of columns K_40–K_47 over the
            // purchase rows.
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_40), ewi.ZakupWiersz.Sum(w => w.K_40));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_41), ewi.ZakupWiersz.Sum(w => w.K_41));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_42), ewi.ZakupWiersz.Sum(w => w.K_42));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_43), ewi.ZakupWiersz.Sum(w => w.K_43));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_44), ewi.ZakupWiersz.Sum(w => w.K_44));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_45), ewi.ZakupWiersz.Sum(w => w.K_45));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_46), ewi.ZakupWiersz.Sum(w => w.K_46));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_47), ewi.ZakupWiersz.Sum(w => w.K_47));
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_49), 0);
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_50), 0);
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_51), 0);
            wartosci.Add(nameof(JPKVat.JPKDeklaracjaPozycjeSzczegolowe.P_53), 0);
            // From here on the fields hold formatted strings, which is why the P_51 and P_53
            // formulas read them back through ToDec.
            UzupelnijWartoscPolDeklaracji(dek.PozycjeSzczegolowe, wartosci);





            // P_37 adds the net bases of the listed sales fields, rounded to whole units by the
            // "#" format; for example, P_10 = 100 and P_19 = 1000 give "1100".
            dek.PozycjeSzczegolowe.P_37 = (wartosci["P_10"] + wartosci["P_11"] + wartosci["P_13"] + wartosci["P_15"] + wartosci["P_17"] + wartosci["P_19"] + wartosci["P_21"] + wartosci["P_22"] + wartosci["P_23"] + wartosci["P_25"] + wartosci["P_27"] + wartosci["P_29"] + wartosci["P_31"]).ToString("#");
            // P_38 adds the output tax fields; with the "0" format a zero total is written as "0".
            // For example, P_16 = 5 and P_20 = 230 give "235".
            dek.PozycjeSzczegolowe.P_38 = (wartosci["P_16"] + wartosci["P_18"] + wartosci["P_20"] + wartosci["P_24"] + wartosci["P_26"] + wartosci["P_28"] + wartosci["P_30"] + wartosci["P_32"] + wartosci["P_33"] + wartosci["P_34"]).ToString("0");
            // P_48 adds the purchase fields, P_39 and P_40 through P_47 except P_42, in the same
            // "#" format as P_37.
            dek.PozycjeSzczegolowe.P_48 = (wartosci["P_39"] + wartosci["P_40"] + wartosci["P_41"] + wartosci["P_43"] + wartosci["P_44"] + wartosci["P_45"] + wartosci["P_46"] + wartosci["P_47"]).ToString("#");
            // P_51, the tax to pay, is P_38 − P_48 − P_49 − P_50 when that is above zero, else 0.
            dek.PozycjeSzczegolowe.P_51 = ((dek.PozycjeSzczegolowe.P_38.ToDec() - dek.PozycjeSzczegolowe.P_48.ToDec() - dek.PozycjeSzczegolowe.P_49.ToDec() - dek.PozycjeSzczegolowe.P_50.ToDec()) > 0 ? dek.PozycjeSzczegolowe.P_38.ToDec() - dek.PozycjeSzczegolowe.P_48.ToDec() - dek.PozycjeSzczegolowe.P_49.ToDec() - dek.PozycjeSzczegolowe.P_50.ToDec() : 0m).ToStr(".");
            // P_53 is 0 when P_51 is positive; otherwise it is P_48 + P_49 + P_52 − P_38 if that
            // is above zero, else 0. For example, P_38 = 235 and P_48 = 300 with P_49 and P_52 at
            // zero give P_51 = 0 and P_53 = 65.
            dek.PozycjeSzczegolowe.P_53 = (dek.PozycjeSzczegolowe.P_51.ToDec() > 0 ? 0m : ((dek.PozycjeSzczegolowe.P_48.ToDec() + dek.PozycjeSzczegolowe.P_49.ToDec() + dek.PozycjeSzczegolowe.P_52.ToDec()) - dek.PozycjeSzczegolowe.P_38.ToDec()) > 0 ? (dek.PozycjeSzczegolowe.P_48.ToDec() - dek.PozycjeSzczegolowe.P_38.ToDec()) + dek.PozycjeSzczegolowe.P_49.ToDec() + dek.PozycjeSzczegolowe.P_52.ToDec() : 0m).ToStr(".");


            return dek;
        }

        /// <summary>
        /// Writes each dictionary value, as a string, into the field of the same name on itm. Only
        /// a companion Specified that is a field gets the flag value (true when the value is
        /// non-zero). A Specified field or property also selects the format: "#" when one exists,
        /// "0" otherwise, so fields without such a companion always hold at least one digit.
        /// </summary>
        private void UzupelnijWartoscPolDeklaracji(JPKVat.JPKDeklaracjaPozycjeSzczegolowe itm, Dictionary<string, decimal> wartosci)
        {
            var t = itm.GetType();
            foreach (var val in wartosci)
            {
                var fi = t.GetField(val.Key + "Specified");
                fi?.SetValue(itm, val.Value != 0);
                var pi = t.GetProperty(val.Key + "Specified");

                if (fi != null || pi != null)
                {
                    t.GetField(val.Key).SetValue(itm, val.Value.ToString("#"));
                }
                else
                {
                    t.GetField(val.Key).SetValue(itm, val.Value.ToString("0"));
                }
            }
        }

        /// <summary>
        /// Builds the JPK header. A failure either in the repository call or in parsing the office
        /// code goes to the catch block, and every path through that block throws
        /// BusisnessException, so the export stops even after the user saves settings and must be
        /// started again.
        /// </summary>
        internal JPKVat.JPKNaglowek Naglowek(EksportParametry par)
        {
            var jpk = new JPKVat.JPKNaglowek();
            try
            {
                
              // The enum members are the office code prefixed with "Item", so a repository value X
              // is parsed as ItemX.
              jpk.KodUrzedu = (JPKVat.TKodUS)Enum.Parse(typeof(JPKVat.TKodUS), "Item" + repoJpk.DajKodUrzedu());
            }
            catch (Exception)
            {
                if (TeldaNix.modUtilsGUI.MSGYesNo("Brak danych.\nUzupełnij dane w zakładce Ustawienia/Dane firmy/Dane do JPK.\nCzy otworzyć Ustawienia?") == System.Windows.Forms.DialogResult.Yes)
                {
                    // Opens the editor for the first FIR value read from the FIR table.
                    var firId = Convert.ToInt32(TeldaNix.modDBConnection.SQLValue("select top 1 FIR from FIR"));
                    var frmFirma = new TeldaNix.frmFIREditor
                    {
                        DataSource = new TeldaNix.BL.clsFirma(firId)
                    };
                    var res = frmFirma.ShowDialog();
                    // Both OK and Yes count as a save, but the export still ends here with a
                    // message rather than retrying.
                    if (res == System.Windows.Forms.DialogResult.OK || res == System.Windows.Forms.DialogResult.Yes)
                    {
                        throw new BusisnessException("Ustawienia zapisane.");
                    }
                    else
                        throw new BusisnessException("Generowanie raportu przerwane.");
                }
                else
                    throw new BusisnessException("Generowanie raportu przerwane.");
            }
            jpk.KodFormularza = new JPKVat.TNaglowekKodFormularza() { Value = JPKVat.TKodFormularza.JPK_VAT };
            jpk.WariantFormularza = 2;
            // Local time at the moment the header is built.
            jpk.DataWytworzeniaJPK = DateTime.Now;
            jpk.NazwaSystemu = "oblaLio";
            jpk.CelZlozenia = new JPKVat.TNaglowekCelZlozenia() { Value = (sbyte)CelZlozenia };
            // Year and month are both taken from DataOd; DataDo plays no part in the header
            // period.
            jpk.Rok = par.DataOd.Year.ToString(); ;
            jpk.Miesiac = (sbyte)par.DataOd.Month;
            return jpk;
        }

        /// <summary>
        /// A null argument returns without creating the file. Otherwise StreamWriter creates or
        /// overwrites the file, and disposing it flushes the serialized XML.
        /// </summary>
        public void Zapisz(JPKVat.JPK dane, string file)
        {
            if (dane == null)
                return;
            using (var sw = new StreamWriter(file))
            {
                var ser = new XmlSerializer(typeof(JPKVat.JPK));
                ser.Serialize(sw, dane);
            }

        }

        /// <summary>
        /// Sales are filled before purchases. Each step queries the repository on its own with the
        /// same parameters.
        /// </summary>
        internal JPKVat.JPKEwidencja Ewidencja(EksportParametry par)
        {
            var ewidencja = new JPKVat.JPKEwidencja();
            EwidencjaSprzedaz(ewidencja, par);
            EwidencjaZakup(ewidencja, par);
            return ewidencja;
        }

        /// <summary>
        /// Receipts whose TYP is neither "-" nor "P" become sales rows. Rows are then numbered and
        /// the cash-register documents folded into summaries before the rows and control totals are
        /// stored on e.
        /// </summary>
        private void EwidencjaSprzedaz(JPKVat.JPKEwidencja e, EksportParametry par)
        {
            var sprzedaz = new List<JPKVat.JPKEwidencjaSprzedazWiersz>();
            var raporty = repo.DajRachunki(par.DataOd, par.DataDo, par.MagId, par.DataRealizacji);
            foreach (var rac in raporty)
            {
                // Types "-" and "P" are handled as purchases by EwidencjaZakup.
                if (rac.TYP == "-" || rac.TYP == "P")
                    continue;


                // Rate columns K_10–K_20 are filled only when PANSTWO is empty or "PL", and are 0
                // for other countries. Each comes from the single VAT breakdown entry with
                // matching VATKOD; SingleOrDefault throws if two entries match, such as both "7"
                // and "8". A blank NIP or one starting with "000" becomes "BRAK". The sale date is
                // omitted when DATAREAL is in year 1, the default DateTime. K_21 uses WARTSN when
                // WAL is 1 and WARTSN_WAL otherwise.
                var wiersz = new JPKVat.JPKEwidencjaSprzedazWiersz
                {
                    KodKrajuNadaniaTIN = string.IsNullOrWhiteSpace(rac.Kontrahent.PANSTWO) ? "PL" : rac.Kontrahent.PANSTWO,
                    NrKontrahenta = string.IsNullOrWhiteSpace(rac.KTHNIP) || rac.KTHNIP.StartsWith("000") ? "BRAK" : rac.KTHNIP,
                    NazwaKontrahenta = rac.KTHNAZWA.Trim(),
                    DowodSprzedazy = rac.NUMER,
                    DataSprzedazySpecified = rac.DATAREAL.Year != 1,
                    DataSprzedazy = rac.DATAREAL,
                    DataWystawienia = rac.DATARAC,
                    K_10 = string.IsNullOrWhiteSpace(rac.Kontrahent.PANSTWO) || rac.Kontrahent.PANSTWO == "PL" ? rac.Vat.SingleOrDefault(v => v.VATKOD == "ZW" || v.VATKOD == "NP")?.WartoscNetto ?? 0 : 0,
                    K_13 = string.IsNullOrWhiteSpace(rac.Kontrahent.PANSTWO) || rac.Kontrahent.PANSTWO == "PL" ? rac.Vat.SingleOrDefault(v => v.VATKOD == "0")?.WartoscNetto ?? 0 : 0,
                    K_15 = string.IsNullOrWhiteSpace(rac.Kontrahent.PANSTWO) || rac.Kontrahent.PANSTWO == "PL" ? rac.Vat.SingleOrDefault(v => v.VATKOD == "5")?.WartoscNetto ?? 0 : 0,
                    K_16 = string.IsNullOrWhiteSpace(rac.Kontrahent.PANSTWO) || rac.Kontrahent.PANSTWO == "PL" ? rac.Vat.SingleOrDefault(v => v.VATKOD == "5")?.WartoscVat ?? 0 : 0,
                    K_17 = string.IsNullOrWhiteSpace(rac.Kontrahent.PANSTWO) || rac.Kontrahent.PANSTWO == "PL" ? rac.Vat.SingleOrDefault(v => v.VATKOD == "7" || v.VATKOD == "8")?.WartoscNetto ?? 0 : 0,
                    K_18 = string.IsNullOrWhiteSpace(rac.Kontrahent.PANSTWO) || rac.Kontrahent.PANSTWO == "PL" ? rac.Vat.SingleOrDefault(v => v.VATKOD == "7" || v.VATKOD == "8")?.WartoscVat ?? 0 : 0,
                    K_19 = string.IsNullOrWhiteSpace(rac.Kontrahent.PANSTWO) || rac.Kontrahent.PANSTWO == "PL" ? rac.Vat.SingleOrDefault(v => v.VATKOD == "22" || v.VATKOD == "23")?.WartoscNetto ?? 0 : 0,
                    K_20 = string.IsNullOrWhiteSpace(rac.Kontrahent.PANSTWO) || rac.Kontrahent.PANSTWO == "PL" ? rac.Vat.SingleOrDefault(v => v.VATKOD == "22" || v.VATKOD == "23")?.WartoscVat ?? 0 : 0,
                    K_21 = rac.RODZAJ.Contains("FU") ? (rac.WAL == 1 ? rac.WARTSN : rac.WARTSN_WAL) : 0,
                    SprzedazVAT_Marza = rac.RODZAJ == "FM" ? rac.WartoscBrutto : 0,
                    SprzedazVAT_MarzaSpecified = rac.RODZAJ == "FM"
                };
                // GTU flags are set only when the receipt carries codes.
                if (!string.IsNullOrWhiteSpace(rac.GTU))
                {
                    UzupelnijGtu(wiersz, rac.GTU);
                }
                // Runs after the initializer so the flags reflect the final column values.
                // K_15–K_20 are not flagged here.
                PokazPolaWykorzystywane(wiersz, rac);
                // FVP documents are marked with the FP document type; other rows leave
                // TypDokumentu unspecified.
                if (rac.RODZAJ == "FVP")
                {
                    wiersz.TypDokumentu = JPKVat.TDowoduSprzedazy.FP;
                    wiersz.TypDokumentuSpecified = true;
                }
                sprzedaz.Add(wiersz);
            }

            // Must run before ToArray, so that the folded summary rows and the final Lp numbers
            // reach both the array and the control totals.
            UporzadkujSprzedazFiskalna(sprzedaz, par);

            

            e.SprzedazWiersz = sprzedaz.ToArray();
            // Counts and tax are taken after folding. The PF and KPF detail rows are gone by then,
            // so their amounts are counted once, through the summary rows; two PF rows with K_20
            // of 23 and 46 add 69.
            e.SprzedazCtrl = new JPKVat.JPKEwidencjaSprzedazCtrl
            {
                LiczbaWierszySprzedazy = sprzedaz.Count.ToString(),
                PodatekNalezny = e.SprzedazWiersz.Sum(w => w.K_16 + w.K_18 + w.K_20),
            };
        }

        /// <summary>
        /// Summary rows call this without racN, so their K_21 flag depends only on the value. For
        /// an FU receipt, K_21 is flagged even when it is zero.
        /// </summary>
        private static void PokazPolaWykorzystywane(JPKVat.JPKEwidencjaSprzedazWiersz w, RacN racN = null)
        {
            w.K_10Specified = w.K_10 != 0; 
            w.K_11Specified = w.K_11 != 0; 
            w.K_12Specified = w.K_12 != 0; 
            w.K_13Specified = w.K_13 != 0; 
            w.K_14Specified = w.K_14 != 0; 
            w.K_21Specified = w.K_21 != 0 || (racN?.RODZAJ.Contains("FU") ?? false); 
            w.K_22Specified = w.K_22 != 0; 
            w.K_33Specified = w.K_33 != 0; 
            w.K_34Specified = w.K_34 != 0; 
            w.K_35Specified = w.K_35 != 0; 
            w.K_36Specified = w.K_36 != 0;
        }

        /// <summary>
        /// Rows whose document number starts with "PF" are summed into one RO row, and those
        /// starting with "KPF" into one WEW row, both dated par.DataDo. Only K_10, K_13 and
        /// K_15–K_20 are carried over; the other columns and GTU flags of the folded rows are
        /// dropped.
        /// </summary>
        private void UporzadkujSprzedazFiskalna(List<JPKVat.JPKEwidencjaSprzedazWiersz> wiersze, EksportParametry par)
        {
            // StartsWith("PF") does not match "KPF" numbers, so the two groups never overlap.
            var pf = wiersze.Where(w => w.DowodSprzedazy.StartsWith("PF")).ToList();
            var psp = new JPKVat.JPKEwidencjaSprzedazWiersz
            {
                NrKontrahenta = "BRAK",
                NazwaKontrahenta = "SPRZEDAŻ Z RAPORTU KASOWEGO",
                DowodSprzedazy = "BRAK INFORMACJI",
                DataWystawienia = par.DataDo,
                TypDokumentu = JPKVat.TDowoduSprzedazy.RO,
                TypDokumentuSpecified = true,
                K_10 = pf.Sum(w => w.K_10),
                K_13 = pf.Sum(w => w.K_13),
                K_15 = pf.Sum(w => w.K_15),
                K_16 = pf.Sum(w => w.K_16),
                K_17 = pf.Sum(w => w.K_17),
                K_18 = pf.Sum(w => w.K_18),
                K_19 = pf.Sum(w => w.K_19),
                K_20 = pf.Sum(w => w.K_20)
            };
            var kpf = wiersze.Where(w => w.DowodSprzedazy.StartsWith("KPF")).ToList();
            var ksp = new JPKVat.JPKEwidencjaSprzedazWiersz
            {
                NrKontrahenta = "BRAK",
                NazwaKontrahenta = "ANULOWANA SPRZEDAŻ FISKALNA",
                DowodSprzedazy = "BRAK INFORMACJI",
                DataWystawienia = par.DataDo,
                TypDokumentu = JPKVat.TDowoduSprzedazy.WEW,
                TypDokumentuSpecified = true,
                K_10 = kpf.Sum(w => w.K_10),
                K_13 = kpf.Sum(w => w.K_13),
                K_15 = kpf.Sum(w => w.K_15),
                K_16 = kpf.Sum(w => w.K_16),
                K_17 = kpf.Sum(w => w.K_17),
                K_18 = kpf.Sum(w => w.K_18),
                K_19 = kpf.Sum(w => w.K_19),
                K_20 = kpf.Sum(w => w.K_20)
            };

            // Sets the K_10 and K_13 flags of the summary rows from their summed values.
            PokazPolaWykorzystywane(psp); PokazPolaWykorzystywane(ksp);


            // A summary row is added only when its columns sum to non-zero, and always after the
            // regular rows, so it receives the highest Lp numbers.
            if (CzyJestWartosc(psp))
                wiersze.Add(psp);
            if (CzyJestWartosc(ksp))
                wiersze.Add(ksp);

            int lp = 1;
            // Removal comes after summing, and the summaries' own number "BRAK INFORMACJI" is not
            // matched. Numbering then runs from 1 in list order: rows A, PF1, B, PF2 become A = 1,
            // B = 2, summary = 3.
            wiersze.RemoveAll(w => w.DowodSprzedazy.StartsWith("PF") || w.DowodSprzedazy.StartsWith("KPF"));
            wiersze.ForEach(w => w.LpSprzedazy = (lp++).ToString());
        }

        /// <summary>
        /// Tests the sum of the eight folded columns, so amounts that cancel out (100 and −100)
        /// count as empty.
        /// </summary>
        private bool CzyJestWartosc(JPKVat.JPKEwidencjaSprzedazWiersz w)
        {
            return w.K_10 + w.K_13 + w.K_15 + w.K_16 + w.K_17 + w.K_18 + w.K_19 + w.K_20 != 0;
        }

        /// <summary>
        /// Spaces are removed and the string is split on commas, so "A, B" yields A and B. Each
        /// code must match a field name on the row; that field is set to 1 and its Specified field
        /// to true. Unknown codes are written to the console and skipped.
        /// </summary>
        private void UzupelnijGtu(JPKVat.JPKEwidencjaSprzedazWiersz w, string gtu)
        {
            var gtus = gtu.Replace(" ", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var t = w.GetType();

            foreach (var g in gtus)
            {
                var fi = t.GetField(g);
                if (fi == null)
                {
                    Console.WriteLine("Nie uzupełniono kodu " + g + " na rachunku: " + w.DowodSprzedazy);
                    continue;

                }
                fi?.SetValue(w, (sbyte)1);
                t.GetField(g + "Specified")?.SetValue(w, true);

            }
        }

        /// <summary>
        /// Receipts with TYP "-" or "P" become purchase rows, numbered from 1 in the order added.
        /// Net goes to K_42 and VAT to K_43, both from the receipt totals.
        /// </summary>
        private void EwidencjaZakup(JPKVat.JPKEwidencja e, EksportParametry par)
        {
            var lista = new List<JPKVat.JPKEwidencjaZakupWiersz>();
            var raporty = repo.DajRachunki(par.DataOd, par.DataDo, par.MagId, par.DataRealizacji);
            var l = 1;
            foreach (var rac in raporty)
            {
                if (rac.TYP != "-" && rac.TYP != "P")
                    continue;

                var wiersz = new JPKVat.JPKEwidencjaZakupWiersz
                {
                    LpZakupu = (l++).ToString(),
                    NrDostawcy = rac.KTHNIP,
                    NazwaDostawcy = rac.KTHNAZWA.Trim(),
                    KodKrajuNadaniaTIN = string.IsNullOrWhiteSpace(rac.Kontrahent.PANSTWO) ? "PL" : rac.Kontrahent.PANSTWO,
                    DowodZakupu = rac.NUMERRAC,
                    DataZakupu = rac.DATARAC,
                    DataWplywu = rac.DATAREAL,
                    DataWplywuSpecified = true,
                    IMP = (sbyte)(rac.GTU?.Contains("IMP") ?? false ? 1 : 0),
                    IMPSpecified = rac.GTU?.Contains("IMP") ?? false,
                    K_42 = rac.WartoscNetto,
                    K_43 = rac.WartoscVat,
                };
                wiersz.K_44Specified = wiersz.K_44 != 0;
                wiersz.K_45Specified = wiersz.K_45 != 0;
                wiersz.K_46Specified = wiersz.K_46 != 0;
                wiersz.K_47Specified = wiersz.K_47 != 0;
                lista.Add(wiersz);
            }

            e.ZakupWiersz = lista.ToArray();
            // The control tax is the sum of K_43 over all purchase rows; an empty list gives 0 and
            // count "0".
            e.ZakupCtrl = new JPKVat.JPKEwidencjaZakupCtrl
            {
                LiczbaWierszyZakupow = lista.Count.ToString(),
                PodatekNaliczony = e.ZakupWiersz.Sum(w => w.K_43)
            };
        }
    }
}
