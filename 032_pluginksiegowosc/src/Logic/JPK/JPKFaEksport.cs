/*
 * Builds JPK_FA invoice reports, one JPKFa.JPK per warehouse and currency pair, and writes each to
 * its own XML file. Eksport creates a FaMaper for the given parameters, loads invoices, invoice
 * rows, orders and entity data once, then groups invoices by MAG and WALKOD. For each group it
 * picks the matching invoices and rows, builds a new header, and adds control blocks computed from
 * the arrays it just filled. Zapisz names each file from the warehouse code and currency of the
 * first invoice, and looks up warehouses through a cache kept on the instance.
 */
using TeldaNix;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Xsl;
using JPKFaktura = JPKFa.JPKFaktura;
using JPKFakturaCtrl = JPKFa.JPKFakturaCtrl;
using JPKFakturaWiersz = JPKFa.JPKFakturaWiersz;
using JPKFakturaWierszCtrl = JPKFa.JPKFakturaWierszCtrl;
using JPKNaglowek = JPKFa.JPKNaglowek;
using JPKPodmiot1 = JPKFa.JPKPodmiot1;
using JPKZamowienie = JPKFa.JPKZamowienie;
using JPKZamowienieCtrl = JPKFa.JPKZamowienieCtrl;
using TKodUS = JPKFa.TKodUS;
using TNaglowekKodFormularza = JPKFa.TNaglowekKodFormularza;

namespace plugin_ksiegowosc.Logic.JPK
{
    public class JPKFaEksport : IEksporter<List<JPKFa.JPK>>
    {
        private readonly EksportParametry _parametry;
        /// <summary>
        /// Used only for a debug line per exported group.
        /// </summary>
        private NLog.ILogger _log = NLog.LogManager.GetCurrentClassLogger();
        private readonly IRepo _repo;
        private readonly Repository.IRepoJpk _repoJpk;

        private IFaMaper _faMaper;
        private readonly IRepoZam _repoZam;
        /// <summary>
        /// Lazy cache for UtworzNazwePliku, filled on first use and kept for the life of this
        /// instance.
        /// </summary>
        private List<DTO.Mag> _mags;

        public CelZlozenia CelZlozenia { get; set; }

        public JPKFaEksport(IRepo repo, Repository.IRepoJpk repoJpk, IRepoZam repoZam)
        {
            _repo = repo;
            _repoJpk = repoJpk;
            _repoZam = repoZam;
        }
        public List<JPKFa.JPK> Eksport(EksportParametry parametry)
        {
            // A new mapper per call, so each export reads with its own parameters.
            _faMaper = new FaMaper(parametry, _repo, _repoJpk, _repoZam);

            List<JPKFa.JPK> dokumenty = new List<JPKFa.JPK>();
            var faktury = _faMaper.DajFaktury().ToList();
            var wiersze = _faMaper.DajWiersze().ToList();
            //świadomie nie filtrujemy waluty, zamowienia moga byc w dolarach
            var zamowienia = _faMaper.DajZamowieniaDoZaliczek().ToList();

            // Groups come only from invoices, so rows whose MAG and WALKOD match no invoice go
            // into no file, and no group is ever empty.
            var grupy = faktury.GroupBy(f => new { f.MAG, f.WALKOD });

            var podmiot = _faMaper.DajPodmiot();

            foreach (var grupa in grupy)
            {
                _log.Debug($"eksport grupy: mag({grupa.Key.MAG}) wal({grupa.Key.WALKOD})");
                var fakturaMag = faktury.Where(f => f.MAG == grupa.Key.MAG && f.WALKOD == grupa.Key.WALKOD).ToList();

                var fakturaWierszeMag = wiersze.Where(f => f.MAG == grupa.Key.MAG && f.WALKOD == grupa.Key.WALKOD).ToList();

                // Built per group, so a missing tax office code stops at the first group, and each
                // header gets its own creation time.
                var naglowek = DajNaglowek(parametry);
                JPKFa.JPK dane = new JPKFa.JPK();
                dane.Naglowek = naglowek;
                dane.Podmiot1 = (JPKPodmiot1)podmiot;
                dane.Faktura = fakturaMag.ToArray();
                dane.FakturaWiersz = fakturaWierszeMag.ToArray();
                dane.FakturaCtrl = UtworzFakturaCtrl(dane);
                dane.FakturaWierszCtrl = UtworzFakturaWierszCtrl(dane);
                // The whole order list goes into every group, whatever its warehouse or currency.
                dane.Zamowienie = zamowienia.ToArray();
                dane.ZamowienieCtrl = UtworzZamowieniaCtrl(dane.Zamowienie);
                // With the Specified flag false, XmlSerializer leaves out ZamowienieCtrl; this
                // happens when there are no orders or their values sum to zero, such as 50 and
                // -50.
                dane.ZamowienieCtrlSpecified = dane.ZamowienieCtrl.WartoscZamowien != decimal.Zero;
                dokumenty.Add(dane);
            }

            return dokumenty;
        }

        /// <summary>
        /// The count is the array length as text, so three orders give "3"; an empty array gives
        /// "0" and a zero sum.
        /// </summary>
        private JPKZamowienieCtrl UtworzZamowieniaCtrl(JPKZamowienie[] zamowienia)
        {
            return new JPKZamowienieCtrl
            {
                LiczbaZamowien = zamowienia.Length.ToString(),
                WartoscZamowien = zamowienia.Sum(z=>z.WartoscZamowienia)
            };
        }

        /// <summary>
        /// Sums P_11 over all rows of the JPK; two rows of 10 and 15 give "2" and 25.
        /// </summary>
        private static JPKFakturaWierszCtrl UtworzFakturaWierszCtrl(JPKFa.JPK jpk)
        {
            return new JPKFakturaWierszCtrl
            {
                LiczbaWierszyFaktur = jpk.FakturaWiersz.Length.ToString(),
                WartoscWierszyFaktur = jpk.FakturaWiersz.Sum(x => x.P_11)
            };
        }

        /// <summary>
        /// Sums P_15 over the invoices of the JPK, counted the same way as the rows.
        /// </summary>
        private JPKFakturaCtrl UtworzFakturaCtrl(JPKFa.JPK jpk)
        {
            return new JPKFakturaCtrl
            {
                LiczbaFaktur = jpk.Faktura.Length.ToString(),
                WartoscFaktur = jpk.Faktura.Sum(x => x.P_15)
            };
        }

        private JPKNaglowek DajNaglowek(EksportParametry parametry)
        {
            var naglowek = new JPKNaglowek();

            
            try
            {
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), $"Item{_repoJpk.DajKodUrzedu()}");
            }
            catch (Exception)
            {
                
                // Every branch of this catch throws, so no header is returned without KodUrzedu;
                // saving the settings still ends this export.
                if (modUtilsGUI.MSGYesNo(
                        "Brak danych.\nUzupełnij dane w zakładce Ustawienia/Dane firmy/Dane do JPK.\nCzy otworzyć Ustawienia?") ==
                    DialogResult.Yes)
                {
                    var firmaId =
                        Convert.ToInt32(modDBConnection.SQLValue("select top 1 FIR from FIR"));
                    var dane = new TeldaNix.BL.clsFirma(firmaId);
                    frmFIREditor frm = new frmFIREditor();
                    frm.DataSource = dane;
                    var dr = frm.ShowDialog();
                    if (dr == DialogResult.OK || dr == DialogResult.Yes)
                    {

                        throw new BusisnessException(@"Ustawienia zapisane.");
                    }
                    else
                    {
                        throw new BusisnessException(@"Generowanie raportu przerwane.");
                    }
                }
                else
                {

                    throw new BusisnessException(@"Generowanie raportu przerwane.");
                }

            }

            naglowek.CelZlozenia = (sbyte)CelZlozenia;
            naglowek.DataOd = parametry.DataOd;
            naglowek.DataDo = parametry.DataDo;
            naglowek.DataWytworzeniaJPK = DateTime.Now;
            // A default form code object, with none of its values set here.
            naglowek.KodFormularza = new TNaglowekKodFormularza();

            return naglowek;
        }

        public void Zapisz(List<JPKFa.JPK> dane, string folder)
        {
              
            foreach (var d in dane)
            {
                // JPKs with no invoices are skipped, since the file name is taken from an invoice.
                if (d.Faktura.Length == 0)
                    continue;

                // All invoices in a group share MAG and WALKOD, so the first one names the file.
                var doc = d.Faktura[0];

                var nazwaPliku = UtworzNazwePliku(doc.MAG, doc.WALKOD);
                
                using (var writer = new System.IO.StreamWriter(System.IO.Path.Combine(folder, nazwaPliku)))
                {
                
                    XmlSerializer xmlSer = new XmlSerializer(typeof(JPKFa.JPK));
                    xmlSer.Serialize(writer, d);
                }
            }
        }

        /// <summary>
        /// Example: warehouse code "M1" and currency "USD" give jpk_fa_yyyy.MM.dd_M1_USD.xml with
        /// today's date, while "PLN" adds no suffix and gives jpk_fa_yyyy.MM.dd_M1.xml.
        /// </summary>
        private string UtworzNazwePliku(decimal magId, string waluta)
        {
            if (_mags == null)
            {
                _mags = _repoJpk.DajMagazyny();
            }

            // Single throws when the invoice's MAG matches no warehouse or several.
            var mag = _mags.Single(m => m.MAG == magId);
            var nazwa = $"jpk_fa_{DateTime.Now:yyyy'.'MM'.'dd}_{mag.MAGKOD}{(waluta == "PLN" ? "" : "_" + waluta)}.xml";

            return nazwa;
        }
      
    }
}
