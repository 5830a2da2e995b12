/*
 * Builds the JPK marker line for one invoice: the quoted EPP type and number, followed by 27
 * flags, one per code in znane_kody_gtu. Codes listed in the invoice's comma-separated GTU field
 * become 1 and all others become 0. An unknown code stops the export with an exception that names
 * the invoice and the supported codes.
 */
using plugin_ksiegowosc.DTO;
using TeldaNix.BL;
using DAL;
using System;
using System.Linq;

namespace plugin_ksiegowosc.Logic.Rachmistrz
{
    public class ZnacznikiJpkEpp
    {
        private RacN rachun;

        public ZnacznikiJpkEpp(RacN rachun)
        {
            this.rachun = rachun;
        }

        public string ToEPP()
        {
            var type = Epp.MapRacTypeToEpp(this.rachun.RODZAJ);
            var insert = "\"" + type + " " + this.rachun.NUMER + "\",[SW],[EE],[TP],[TT_WNT],[TT_D],[MR_T],[MR_UZ],[I_42],[I_63],[B_SPV],[B_SPV_DOSTAWA],[B_SPV_PROWIZJA],[MPP],[IMP],[GTU_01],[GTU_02],[GTU_03],[GTU_04],[GTU_05],[GTU_06],[GTU_07],[GTU_08],[GTU_09],[GTU_10],[GTU_11],[GTU_12],[GTU_13]";

            // A null GTU field gives no codes, so every flag ends as 0. Entries are trimmed and
            // empty ones dropped, so "GTU_01, MPP," yields GTU_01 and MPP.
            var parsowane_gtu = (rachun.GTU ?? string.Empty)
                .Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)
                .Select(z => z.Trim())
                .ToArray();

            foreach (var kod in parsowane_gtu)
            {
                // The check is exact and case-sensitive.
                if (znane_kody_gtu.Contains(kod) == false)
                {
                    throw new Exception("Nieznany kod JPK/GTU: \"" + kod + "\" znajdujący się na rachunku: " + rachun.NUMER + "." + Environment.NewLine +
                        "Obsługiwane kody to: " + string.Join(", ", znane_kody_gtu));
                }

                insert = insert.Replace("[" + kod.ToUpper() + "]", "1");
            }


            // Placeholders still left after the listed codes are set to 1 become 0, so no bracket
            // text remains in the line.
            foreach (var kod in znane_kody_gtu)
            {
                insert = insert.Replace("[" + kod + "]", "0");
            }

            return insert;
        }

        /// <summary>
        /// The order of this array does not change the output, because flags are placed into the
        /// template by name.
        /// </summary>
        static string[] znane_kody_gtu = new[] {
                        "SW", "EE", "TP", "TT_WNT", "TT_D", "MR_T", "MR_UZ", "I_42", "I_63", "B_SPV", "B_SPV_DOSTAWA",
                        "B_SPV_PROWIZJA", "MPP", "IMP", "GTU_01", "GTU_02", "GTU_03", "GTU_04", "GTU_05", "GTU_06",
                        "GTU_07", "GTU_08", "GTU_09", "GTU_10", "GTU_11", "GTU_12", "GTU_13" };
    }
}
