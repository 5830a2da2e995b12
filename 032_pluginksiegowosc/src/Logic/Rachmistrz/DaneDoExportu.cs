/*
 * Holds the company data and the read-only collections of invoices, documents, contractors and
 * payments that an exporter receives as one input.
 */
using plugin_ksiegowosc.DTO;
using System.Collections.ObjectModel;

namespace plugin_ksiegowosc.Logic.Rachmistrz
{
    class DaneDoExportu
    {
        public Fir Firma { get; set; }
        public ReadOnlyCollection<RacN> Rachunki { get; set; }
        public ReadOnlyCollection<DokN> Dokuemnty { get; set; }
        public ReadOnlyCollection<Kth> Kontrahenci { get; set; }
        public ReadOnlyCollection<ZapN> Zaplaty { get; set; }
    }
}
