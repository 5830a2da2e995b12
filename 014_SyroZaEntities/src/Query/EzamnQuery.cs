/*
 * Extends EzamkhQuery with string fields for one request, including the date Dat_r, which is
 * passed as text, plus a single SendMail flag.
 */
namespace SyroZa.Entities.Query
{
    public class EzamnQuery : EzamkhQuery
    {
        public string Nr_brisatia { get; set; }

        public string Kom_erp { get; set; }

        public string Rod_d_kod { get; set; }

        public string Spo_pl_kod { get; set; }

        public string Rod_tr_kod { get; set; }

        public string Spo_rez { get; set; }

        public string Asy { get; set; }

        /// <summary>
        /// The explicit false matches the bool default, so the flag is off unless a caller sets it.
        /// </summary>
        public bool SendMail { get; set; } = false;

        public string Dat_r { get; set; }

        public string IcRouteId { get; set; }

        public string Departure { get; set; }

        public string Rodz_Z { get; set; }

        public string EZamPTxt { get; set; }
    }
}
