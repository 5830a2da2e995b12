/*
 * Fills Brother .lbx label templates with values from the DTOs and prints them through the bpac
 * library. Each PrintLabel overload maps one DTO's properties onto named template objects in a
 * string dictionary. It then hands that dictionary to Print, together with a template path under
 * the brother folder and a copy count. Print opens the template, writes the texts, runs the bpac
 * print sequence and closes the document, and Log appends each step to a log file when enabled.
 * Only a failed Open raises an exception; errors in the later bpac steps are only logged.
 */
using bpac;
using TeldaNix;
using Labeler.DTO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace Labeler
{
    /// <summary>
    /// One instance serves every DTO type through its ILabelPrint&lt;T&gt; interfaces; its only
    /// state is the Logging switch.
    /// </summary>
    public class BrotherLabeler : ILabelPrinter, ILabelPrint<Zlecenie>, ILabelPrint<Towar>, ILabelPrint<KartaPrzechowalni>, ILabelPrint<AdresMagazynowy>, ILabelPrint<Kontrahent>, ILabelPrint<Pracownik>, ILabelPrint<KodKreskowy>
    {
        /// <summary>
        /// When false, Log returns at once and nothing is written.
        /// </summary>
        public bool Logging { get; set; }

        public void PrintLabel(Zlecenie toPrint)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            // Keys must match object names inside the template; Print skips any key the template
            // has no object for.
            dict.Add("pojazd", toPrint.Pojazd);
            dict.Add("rejestracja", toPrint.Rejestracja);
            dict.Add("numer", toPrint.Numer);
            dict.Add("kod", toPrint.KodKreskowy);

            // The path is written with backslashes; Print splits it on them and rejoins it with
            // the platform separator.
            Print(@"brother\zlecenie_mala.lbx", dict, toPrint.NumberOfCopies);
        }

        public void PrintLabel(Towar toPrint)
        {
            Dictionary<string, string> dict = TowarDictionary(toPrint);

            Print(@"brother\towar_mala.lbx", dict, toPrint.NumberOfCopies);
        }

        /// <summary>
        /// Reads NazwaKrotka directly, so an override of the virtual Towar.Nazwa does not change
        /// the printed name.
        /// </summary>
        private static Dictionary<string, string> TowarDictionary(Towar toPrint)
        {
            return new Dictionary<string, string>() {
                { "jednostkowa", toPrint.CenaJednostkowa },
                { "cena", toPrint.CenaBrutto },
                { "nazwa", toPrint.NazwaKrotka },
                { "indeks", toPrint.Indeks },
                { "kod", toPrint.KodKreskowy }
            };
        }

        public void PrintLabel(KartaPrzechowalni toPrint)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            // Both values share one template field; string.Format prints a null Sruby or Kolpaki
            // as nothing after its label.
            dict.Add("dodatkowe", string.Format("śruby: {0} kołpaki: {1}", toPrint.Sruby, toPrint.Kolpaki));
            dict.Add("lokalizacja", toPrint.Lokalizacja);
            dict.Add("numer", toPrint.Numer);
            // The barcode text is KpoId with a $O prefix, e.g. KpoId "15" gives "$O15".
            dict.Add("kod", string.Format("$O{0}", toPrint.KpoId));
            // Renders the date as four-digit year, month and day, zero padded and joined by dots.
            dict.Add("data", string.Format("{0:yyyy.MM.dd}", toPrint.DataPrzyjecia));
            dict.Add("kontrahent", toPrint.Kontrahent);
            dict.Add("rejestracja", toPrint.NumerRej);

            Print(@"brother\karta_przechowalni.lbx", dict, toPrint.NumberOfCopies);
        }

        public void PrintLabel(AdresMagazynowy toPrint)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("adres", toPrint.Adres);
            dict.Add("kod", toPrint.Kod);
            
            Print(@"brother\adres_magazynowy.lbx", dict, toPrint.NumberOfCopies);
        }

        public void PrintLabel(Kontrahent toPrint)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("nazwa_krotka", toPrint.NazwaKrotka);
            dict.Add("nazwa_dluga", toPrint.NazwaDluga);
            dict.Add("pelny_adres", toPrint.PelnyAdres);
            dict.Add("miasto", toPrint.Miasto);
            dict.Add("kod_pocztowy", toPrint.KodPocztowy);
            dict.Add("adres", toPrint.Adres);
            dict.Add("nip", toPrint.NIP);
            dict.Add("email", toPrint.Email);
            dict.Add("kraj", toPrint.Kraj);

            // Kontrahent does not implement ILabelCopies, so only a subclass that adds it sets the
            // count; otherwise Print's default of one copy applies.
            if (toPrint is ILabelCopies)
                Print(@"brother\kontrahent_adres.lbx", dict, (toPrint as ILabelCopies).NumberOfCopies);
            else
                Print(@"brother\kontrahent_adres.lbx", dict);
        }

        public void PrintLabel(Pracownik toPrint)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("nazwa", toPrint.Nazwa);
            dict.Add("kod", toPrint.Kod);

            // Same copy rule as for Kontrahent: Pracownik itself has no NumberOfCopies.
            if (toPrint is ILabelCopies)
                Print(@"brother\pracownik.lbx", dict, (toPrint as ILabelCopies).NumberOfCopies);
            else
                Print(@"brother\pracownik.lbx", dict);
        }

        public void PrintLabel(KodKreskowy toPrint)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("nazwa_krotka", toPrint.NazwaKrotka);
            dict.Add("nazwa_dluga", toPrint.NazwaDluga);
            dict.Add("indeks", toPrint.Indeks);
            dict.Add("kod", toPrint.Kod);

            Print(@"brother\kod_na_towar.lbx", dict, toPrint.NumberOfCopies);
        }

        /// <summary>
        /// Shared print path for every overload; copies goes straight to PrintOut, and each Add in
        /// the callers would throw on a duplicate key.
        /// </summary>
        protected void Print(string fileName, Dictionary<string, string> values, int copies = 1)
        {
            // Rebuilds the relative template path under the entry assembly's folder, e.g.
            // "brother\pracownik.lbx" becomes Path.Combine(dir, "brother", "pracownik.lbx").
            string path = Path.Combine(GetExecutingDirectory(), Path.Combine(fileName.Split('\\')));

            Log($"Label to print: {path}");

            Document doc = new bpac.Document();

            // Open returns false instead of throwing; that case is turned into a BusinessException
            // below.
            var openResult = doc.Open(path);

            if (openResult)
            {
                foreach (var zestaw in values)
                {
                    bpac.Object obj = doc.GetObject(zestaw.Key);
                    // A missing object or a null or whitespace value leaves the text already
                    // stored in the template unchanged.
                    if (obj != null && !string.IsNullOrWhiteSpace(zestaw.Value))
                        obj.Text = zestaw.Value;
                }

                Log($"Printer name: {doc.GetPrinterName()}");
                // Sets the template's media to the id the selected printer reports, so the label
                // uses the loaded tape; a failure is only logged.
                doc.SetMediaById(doc.Printer.GetMediaId(), true);
                if (doc.ErrorCode != 0)
                {
                    Log($"SetMedia - ErrorCode: {doc.ErrorCode}");
                }

                // StartPrint, PrintOut and EndPrint must run in this order for the job to be sent;
                // each ErrorCode is checked only for logging, and the sequence continues.
                doc.StartPrint("", PrintOptionConstants.bpoDefault);
                if (doc.ErrorCode != 0)
                {
                    Log($"StartPrint - ErrorCode: {doc.ErrorCode}");
                }

                doc.PrintOut(copies, PrintOptionConstants.bpoDefault);
                if (doc.ErrorCode != 0)
                {
                    Log($"PrintOut - ErrorCode: {doc.ErrorCode}");
                }

                doc.EndPrint();
                if (doc.ErrorCode != 0)
                {
                    Log($"EndPrint - ErrorCode: {doc.ErrorCode}");
                }
                doc.Close();
                if (doc.ErrorCode != 0)
                {
                    Log($"Close - ErrorCode: {doc.ErrorCode}");
                }
            }
            else
            {
                // The message carries the bpac ErrorCode from the failed Open.
                throw new BusinessException("Open() Error: " + doc.ErrorCode);
            }
        }

        /// <summary>
        /// Appends one timestamped INFO line per call and opens and closes the file each time.
        /// </summary>
        private void Log(string msg)
        {
            if (!Logging)
                return;

            var logFilename = Path.Combine(GetExecutingDirectory(), "logs", "brother.log");

            // The log file is never created here; logging only happens if logs\brother.log already
            // exists next to the program.
            if (!File.Exists(logFilename))
                return;

            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(logFilename, true, Encoding.UTF8))
            {
                sw.WriteLine($"[INFO] [{DateTime.Now:yyyy-MM-dd HH:mm:ss}] - {msg}");
            }
        }

        /// <summary>
        /// Returns the folder of the entry assembly, which serves as the base for both templates
        /// and the log.
        /// </summary>
        public static string GetExecutingDirectory()
        {
            return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        }
    }
}
