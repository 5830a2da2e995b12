/*
 * Builds JPK control files of up to three kinds from one dialog: JPK FA for accounts, JPK MAG for
 * warehouse documents and JPK VAT. Start adds a submission-purpose box, a folder picker and a
 * notice box to the shared parameters dialog and shows it modally. After OK, each ticked checkbox
 * runs its own exporter over one shared EksportParametry and shared repositories, in the fixed
 * order FA, MAG, VAT, and each writes into the chosen folder. The VAT file is limited to one
 * calendar month and, when the schema file is present, is validated afterwards, with any errors
 * listed in a dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeldaNix;
using Newtonsoft.Json;
using NLog;
using plugin_ksiegowosc.Controls;
using plugin_ksiegowosc.Forms;
using plugin_ksiegowosc.Logic;
using plugin_ksiegowosc.Logic.JPK;
using plugin_ksiegowosc.Logic.JPK.Repository;
using plugin_ksiegowosc.Utils;

namespace plugin_ksiegowosc
{
    public class JpkPlugin : IDodatkowyWydrukOpcja, IRaport
    {
        public string Name { get; } = "JPK";

        public string Description { get; } = "Jednolity Plik Kontrolny";

        private ILogger _log = LogManager.GetCurrentClassLogger();

        public void Start(frmRAPParametry frm, string connectionString)
        {
            _log.Info("JPK Eskport - test");
            _log.Error("JPK Eskport - test");
            var folderCtrl = new ctrlParametrFolder();
            // The default target is a fixed "JPK" folder under the user's Personal folder, with no
            // date in its name, so later runs write into the same folder.
            folderCtrl.Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "JPK");

            var celZlozeniaCtrl = new ctrlJpkCelZlozenia();

            frm.boxOpcje.Visible = false;
            frm.boxOkres.Visible = true;
            frm.boxMagazyn.Visible = true;
            frm.boxInne.Visible = true;
            frm.InneDodajCheckBox("Eksportuj rachunki (JPK VAT)", true, "vat");
            frm.InneDodajCheckBox("Eksportuj rachunki (JPK FA)", false, "rac");
            frm.InneDodajCheckBox("Eksportuj dokumenty (JPK MAG)", false, "dok");

            frm.Controls["pnlMain"].Controls.Add(celZlozeniaCtrl.boxJpkCel);
            frm.Controls["pnlMain"].Controls.SetChildIndex(celZlozeniaCtrl.boxJpkCel, 0);

            frm.Controls["pnlMain"].Controls.Add(folderCtrl.boxFolder);
            frm.Controls["pnlMain"].Controls.SetChildIndex(folderCtrl.boxFolder, 0);

            var ctrlUwaga = new ctrlJpkUwaga();
            GroupControl uwaga = ctrlUwaga.boxUwaga;
            
            frm.Controls["pnlMain"].Controls.Add(uwaga);
            // Each box is inserted at index 0 in turn, so the notice ends up first, then the
            // folder picker, then the purpose box.
            frm.Controls["pnlMain"].Controls.SetChildIndex(uwaga, 0);


            if (frm.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                var directory = new DirectoryInfo(folderCtrl.Folder);
                if (!directory.Exists) directory.Create();

                // The three flags are independent, so any mix of FA, MAG and VAT, or none of them,
                // can run in one pass.
                var inne = frm.InneDajZaznaczoneElementy<string>();
                var rac = inne.Contains("rac");
                var dok = inne.Contains("dok");
                var vat = inne.Contains("vat");

                
                var repository = new Repo(connectionString);
                var repoJpk = new RepoJpk(connectionString);
                var repoZam = new RepoZam(connectionString);


                var parametry = new EksportParametry
                {
                    DataOd = frm.DataOd,
                    DataDo = frm.DataDo,
                    MagId = (int)(frm.Magazyn?.MAG ?? 0),
                };

                if (rac)
                {
                    // The same mapping is used for all three exporters: a first submission gives
                    // Pierwsze, anything else gives Korekta.
                    var eksporter = new JPKFaEksport(repository, repoJpk, repoZam) { CelZlozenia = celZlozeniaCtrl.PierwszeZlozenie ? CelZlozenia.Pierwsze : CelZlozenia.Korekta};
                    var lstJpk = eksporter.Eksport(parametry);
                    
                    // The list is serialised to JSON only when trace logging is on, so normal runs
                    // skip that cost.
                    if (_log.IsTraceEnabled)
                        _log.Trace(JsonConvert.SerializeObject(lstJpk));
                    
                    eksporter.Zapisz(lstJpk, folderCtrl.Folder);
                }


                if (dok)
                {
                    var eksporter = new JPKMagEksport(new MagMaper(repository), repoJpk, repository) { CelZlozenia = celZlozeniaCtrl.PierwszeZlozenie ? CelZlozenia.Pierwsze : CelZlozenia.Korekta};
                    var lstJpk = eksporter.Eksport(parametry);

                    eksporter.Zapisz(lstJpk, folderCtrl.Folder);
                }

                if (vat)
                {
                    // Both month and year must match: 2020-01-15 to 2021-01-10 is refused even
                    // though the months agree. A refused VAT export still leaves any FA or MAG
                    // files already written.
                    if (parametry.DataOd.Month != parametry.DataDo.Month || parametry.DataOd.Year != parametry.DataDo.Year)
                    {
                        GUI.MSGI("JPK VAT może być wygenerowany tylko w obrębie jednego miesiąca");
                    }
                    else
                    {
                        var eksporter = new JPKVatEksport(repository, repoJpk) { CelZlozenia = celZlozeniaCtrl.PierwszeZlozenie ? CelZlozenia.Pierwsze : CelZlozenia.Korekta };

                        var jpk = eksporter.Eksport(parametry);

                        // Podmiot1.Item is read through dynamic, so NIP is looked up at run time
                        // and a missing member throws into the catch below. Year 2020 and month 3
                        // give "JPK_VAT_2020.03_" followed by the NIP and ".xml".
                        var nazwaPliku = $"JPK_VAT_{jpk.Naglowek.Rok}.{jpk.Naglowek.Miesiac:00}_{(object)((dynamic)jpk.Podmiot1.Item).NIP}.xml";
                        var sciezkaPliku = Path.Combine(folderCtrl.Folder, nazwaPliku);

                        eksporter.Zapisz(jpk, sciezkaPliku);


                        // JPK_VAT_2020.12_1234512345.xml
                        const string schemaFileName = "JPK_V7M.xsd";

                        // The schema name is a relative path, so it is looked for against the
                        // process's current directory, and validation is silently skipped when it
                        // is not there.
                        if (File.Exists(schemaFileName))
                        {
                            List<XmlError> xmlErrors = XmlValidator.Validate(sciezkaPliku, schemaFileName);

                            if (xmlErrors != null && xmlErrors.Count > 0)
                            {
                                var jpkErrors = new JpkErrors
                                {
                                    DataSource = xmlErrors
                                };

                                jpkErrors.ShowDialog();
                            }
                        }
                    }
                }
                // This message appears even after a refused VAT period or a dialog of schema
                // errors.
                GUI.MSGI("Eksport gotowy.");
            }
            catch (Exception ex)
            {
                _log.Error(ex, ex.Message);
                GUI.MSGI(ex.Message);
            }
        }

        public IDodatkowyWydrukOpcja.Typ WhereToShow()
        {
            return IDodatkowyWydrukOpcja.Typ.Rep_Zestawienie_rapROZRACH_3;
        }

        public IDodatkowyWydrukOpcja.Rodzaj GetRodzaj()
        {
            return IDodatkowyWydrukOpcja.Rodzaj.Podreczne;
        }

        public void SelectedElements(int[] elements)
        {
            ;
        }
    }
}
