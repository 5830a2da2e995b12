/*
 * Carries the accounting-office flag and the date range for an export.
 */
namespace plugin_ksiegowosc.Logic.Rachmistrz
{
    class EdiEksporterInformacje
    {
        public bool EksportDoBiuraRachunkowego { get; set; }
        public System.DateTime DataOd { get; set; }
        public System.DateTime DataDo { get; set; }
    }
}
