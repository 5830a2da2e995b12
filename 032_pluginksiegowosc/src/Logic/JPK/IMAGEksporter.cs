/*
 * Builds JPK_MAG warehouse reports as one JPKMag.JPK object per warehouse, each with WZ, PZ, RW
 * and MM sections, and writes them out as XML files. Eksport stores the parameters, clears the
 * document cache, picks the warehouses, and builds the entity data and header once. It then calls
 * the four Generuj methods for each warehouse. Each Generuj method takes the cached list from
 * DajDokumenty, narrows it in Filtrowanie, hands it to the IMagMaper for value and row entries,
 * and adds a control block. The header needs a tax office code, and the export stops with a
 * BusisnessException when that code cannot be read.
 */
using TeldaNix;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using JPKWZWZCtrl = JPKMag.JPKWZWZCtrl;
using JPKPodmiot1 = JPKMag.JPKPodmiot1;
using TNaglowekKodFormularza = JPKMag.TNaglowekKodFormularza;
using JPKWZ = JPKMag.JPKWZ;
using JPKWZWZWiersz = JPKMag.JPKWZWZWiersz;
using JPKWZWZWartosc = JPKMag.JPKWZWZWartosc;
using TNaglowek = JPKMag.TNaglowek;
using JPKRW = JPKMag.JPKRW;
using JPKPZ = JPKMag.JPKPZ;
using JPKMM = JPKMag.JPKMM;
using JPKMMMMWiersz = JPKMag.JPKMMMMWiersz;
using JPKMMMMWartosc = JPKMag.JPKMMMMWartosc;
using JPKPZPZCtrl = JPKMag.JPKPZPZCtrl;
using JPKPZPZWiersz = JPKMag.JPKPZPZWiersz;
using JPKPZPZWartosc = JPKMag.JPKPZPZWartosc;
using JPKRWRWCtrl = JPKMag.JPKRWRWCtrl;
using JPKRWRWWiersz = JPKMag.JPKRWRWWiersz;
using JPKRWRWWartosc = JPKMag.JPKRWRWWartosc;
using JPKMMMMCtrl = JPKMag.JPKMMMMCtrl;
using TKodUS = JPKMag.TKodUS;
using currCode_Type = JPKMag.currCode_Type;
namespace plugin_ksiegowosc.Logic.JPK
{
    public class JPKMagEksport : IEksporter<List<JPKMag.JPK>>
    {
        /// <summary>
        /// Turns filtered documents into JPK value and row entries; both constructors set it.
        /// </summary>
        private IMagMaper _maper;
        /// <summary>
        /// Supplies warehouses, entity data and the tax office code; only the three-argument
        /// constructor sets this and _repo, and Eksport, DajNaglowek and DajDokumenty rely on them.
        /// </summary>
        private Repository.IRepoJpk _repoUniwersalne;
        private readonly IRepo _repo;
        private List<DTO.DokN> _dokumenty;

        /// <summary>
        /// Set at the start of Eksport; DajDokumenty and DajNaglowek read the date range, warehouse
        /// id and nothing else from it.
        /// </summary>
        private EksportParametry _parametry { get; set; }

        public CelZlozenia CelZlozenia { get; set; }

        /// <summary>
        /// Sets only the mapper, so both repository fields stay null with this constructor.
        /// </summary>
        public JPKMagEksport(IMagMaper maper)
        {
            _maper = maper;
        }

        public JPKMagEksport(IMagMaper maper, Repository.IRepoJpk repoUniwersalne, IRepo repo)
        {
            _repoUniwersalne = repoUniwersalne;
            _repo = repo;
            _maper = maper;
        }

        /// <summary>
        /// Documents for the whole date range are loaded once and reused for all sections and
        /// warehouses of one Eksport call; each Eksport call loads them again.
        /// </summary>
        private List<DTO.DokN> DajDokumenty()
        {
            if (_dokumenty == null)
            {
                _dokumenty = _repo.DajDokumenty(_parametry.DataOd, _parametry.DataDo, _parametry.MagId);
            }

            return _dokumenty;
        }

        /// <summary>
        /// Keeps the documents that OdfiltrujWybrane returns for the given kinds, then only those
        /// of this warehouse whose STATUS is "2"; an empty input gives an empty list.
        /// </summary>
        private List<DTO.DokN> Filtrowanie(List<DTO.DokN> dokumenty, DTO.Mag mag, params string[] rodzaje)
        {
            return Logic.Filtrowanie.OdfiltrujWybrane(dokumenty, rodzaje)
            .Where(d => d.MAG == mag.MAG && d.STATUS == "2").ToList();
        }

        protected virtual JPKWZ GenerujWZ(DTO.Mag mag)
        {
            var wz = Filtrowanie(DajDokumenty(), mag, "WZ", "WZK");

            var wzdane = new JPKWZ();
            wzdane.WZWartosc = _maper.DajWzWartosc(wz).ToArray();
            wzdane.WZWiersz = _maper.DajWzWiersz(wz).ToArray();

            // Count and sum come from the per-document value entries, not the rows; with a WZ of
            // 100 and a WZK of 30, the mapper yields 100 and -30, so LiczbaWZ is "2" and SumaWZ is
            // 70.
            wzdane.WZCtrl = new JPKWZWZCtrl
            {
                LiczbaWZ = wzdane.WZWartosc.Length.ToString(),
                SumaWZ = wzdane.WZWartosc.Sum(d => d.WartoscWZ)
            };

            return wzdane;
        }

        protected virtual JPKRW GenerujRW(DTO.Mag mag)
        {
            var rw = Filtrowanie(DajDokumenty(), mag, "RW", "RWK");

            var rwdane = new JPKRW();
            rwdane.RWWartosc = _maper.DajRwWartosc(rw).ToArray();
            rwdane.RWWiersz = _maper.DajRwWiersz(rw).ToArray();

            rwdane.RWCtrl = new JPKRWRWCtrl
            {
                LiczbaRW = rwdane.RWWartosc.Length.ToString(),
                SumaRW = rwdane.RWWartosc.Sum(d => d.WartoscRW)
            };

            return rwdane;
        }

        protected virtual JPKPZ GenerujPZ(DTO.Mag mag)
        {
            var pz = Filtrowanie(DajDokumenty(), mag, "PZ", "PZK");

            var pzdane = new JPKPZ();
            pzdane.PZWartosc = _maper.DajPzWartosc(pz).ToArray();
            pzdane.PZWiersz = _maper.DajPzWiersz(pz).ToArray();

            pzdane.PZCtrl = new JPKPZPZCtrl()
            {
                LiczbaPZ = pzdane.PZWartosc.Length.ToString(),
                SumaPZ = pzdane.PZWartosc.Sum(x => x.WartoscPZ)
            };

            return pzdane;
        }

        protected virtual JPKMM GenerujMM(DTO.Mag mag)
        {
            // Unlike the other sections, the mapper gives MM values and quantities no sign, so
            // both MM+ and MM- documents add to SumaMM.
            var mm = Filtrowanie(DajDokumenty(), mag, "MM+", "MM-");
            var mmDane = new JPKMM();
            mmDane.MMWiersz = _maper.DajMmWiersz(mm).ToArray();
            mmDane.MMWartosc = _maper.DajMmWartosc(mm).ToArray();
            mmDane.MMCtrl = new JPKMMMMCtrl
            {
                LiczbaMM = mmDane.MMWartosc.Length.ToString(),
                SumaMM = mmDane.MMWartosc.Sum(x => x.WartoscMM)
            };

            return mmDane;
        }

        protected virtual TNaglowek DajNaglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            // The enum value is written into the header as its number.
            naglowek.CelZlozenia = (sbyte)CelZlozenia;
            naglowek.DataOd = _parametry.DataOd;
            naglowek.DataDo = _parametry.DataDo;
            // Taken once per Eksport call, so every warehouse file of one run carries the same
            // creation time.
            naglowek.DataWytworzeniaJPK = DateTime.Now;
            naglowek.DomyslnyKodWaluty = currCode_Type.PLN;
            try
            {
                // Builds the TKodUS member name by putting "Item" before the stored code, so code
                // "X" is looked up as "ItemX"; a missing or unknown code makes Enum.Parse throw.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), $"Item{_repoUniwersalne.DajKodUrzedu()}");
            }
            catch (Exception)
            {
                // Any failure above, including one inside DajKodUrzedu, lands here; the user may
                // open the company editor.
                if (modUtilsGUI.MSGYesNo(
                        "Brak danych.\nUzupełnij dane w zakładce Ustawienia/Dane firmy/Dane do JPK.\nCzy otworzyć Ustawienia?") ==
                    DialogResult.Yes)
                {
                    // Loads the first row of the FIR table to edit its company data.
                    var firmaId =
                        Convert.ToInt32(modDBConnection.SQLValue("select top 1 FIR from FIR"));
                    var dane = new TeldaNix.BL.clsFirma(firmaId);
                    frmFIREditor frm = new frmFIREditor();
                    frm.DataSource = dane;
                    var dr = frm.ShowDialog();
                    // Every branch of this catch throws, so a header is only returned when
                    // KodUrzedu was set; after saving settings the user has to run the export
                    // again.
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

            naglowek.WariantFormularza = 1;

            // Fixed form code, schema version and system code for JPK_MAG.
            naglowek.KodFormularza = new TNaglowekKodFormularza
            {
                wersjaSchemy = "1-0",
                kodSystemowy = "JPK_MAG (1)",
                Value = JPKMag.TKodFormularza.JPK_MAG
            };

            return naglowek;
        }

        public List<JPKMag.JPK> Eksport(EksportParametry parametry)
        {
            _parametry = parametry;
            // Clears the cache so this run reloads documents for the new parameters.
            _dokumenty = null;

            var dokumenty = new List<JPKMag.JPK>();

            var mags = new List<DTO.Mag>();
            // A warehouse id of 0 means every warehouse from the repository.
            if (parametry.MagId == 0)
            {
                mags.AddRange(_repoUniwersalne.DajMagazyny());
            }
            else
            {

                // Single throws when no warehouse or more than one has this id.
                mags.Add(_repoUniwersalne.DajMagazyny().Single(m => m.MAG == parametry.MagId));
            }

            JPKMag.JPK jpk;
            var podmiot = _repoUniwersalne.DajPodmiot();
            // Built before the loop, so a missing tax office code stops the export before any
            // warehouse is processed; the header and entity objects are shared by every JPK in the
            // result.
            var naglowek = DajNaglowek();
            foreach (var mag in mags)
            {
                jpk = new JPKMag.JPK();
                jpk.Magazyn = mag.MAGKOD;
                jpk.Podmiot1 = (JPKPodmiot1)podmiot;
                jpk.Naglowek = naglowek;
                jpk.WZ = GenerujWZ(mag);
                jpk.PZ = GenerujPZ(mag);
                jpk.RW = GenerujRW(mag);
                jpk.MM = GenerujMM(mag);

                dokumenty.Add(jpk);
            }

            return dokumenty;
        }

        public void Zapisz(List<JPKMag.JPK> dane, string folder)
        {

            // Groups by warehouse code, which becomes part of the file name.
            foreach (var pogrupowane in dane.GroupBy(d => d.Magazyn))
            {
                // The date uses literal dots, so warehouse "M1" gives jpk_mag_yyyy.MM.dd_M1.xml
                // with today's date.
                var nazwaPliku = $"jpk_mag_{DateTime.Now:yyyy'.'MM'.'dd}_{pogrupowane.Key}.xml";
                foreach (var d in pogrupowane)
                {
                    using (var writer = new System.IO.StreamWriter(System.IO.Path.Combine(folder, nazwaPliku)))
                    {
                    
                        XmlSerializer xmlSer = new XmlSerializer(typeof(JPKMag.JPK));
                        xmlSer.Serialize(writer, d);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Holds a line number and message pair.
    /// </summary>
    public class XmlError
    {
        public int LineNo { get; private set; }
        public string Message { get; private set; }
        public XmlError(int lineNo, string message)
        {
            LineNo = lineNo;
            Message = message;
        }
    }
}
