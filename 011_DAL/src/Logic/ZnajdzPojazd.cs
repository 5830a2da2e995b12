/*
 * Maps make, model and type text, plus numbers matched against POJTECH, KW, KM and the
 * DATAOD–DATADO years, onto MAR, MARM and MART IDs in a clsPOJ. Znajdz matches the make by
 * normalized name, filters that make's types exactly, then retries with a tolerance, and finally
 * ranks the candidates by CusCompare name scores. Any level left unresolved gets a placeholder
 * row. WstawBraki creates those rows and caches their IDs in static fields that all instances
 * share.
 */
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Data;
using System.Data.SqlClient;


namespace DAL.Logic
{
    public class ZnajdzPojazd : IZnajdzPojazd
    {
        /// <summary>
        /// Placeholder row IDs, shared by all instances; zero means WstawBraki has not run yet.
        /// </summary>
        public static int markaBrakID = 0;
        public static int modelBrakID = 0;
        public static int typBrakID = 0;

        /// <summary>
        /// Tolerance for the fallback query: a POJTECH of 1598 then accepts 1588 to 1608.
        /// </summary>
        private readonly int MARGINES_BLEDU = 10;

        private static bool bazaPrzygotowana = false;
        private clsPOJ poj;

        /// <summary>
        /// Selects the MAR, MARM and MART rows with a fixed NAZWA, inserting any that is absent and
        /// linking each to the ones before it. It then stores the three IDs from the batch's final
        /// row.
        /// </summary>
        internal void WstawBraki() {
            SqlConnection con = new SqlConnection(CompatibilityClass.CONNECTIONSTRING);
            string sql = "declare @mar int declare @marm int declare @mart int " +
                " select @mar = MAR from MAR where NAZWA = 'VhgedNwDShxq1zO64GPjQQ==' " +
                " if @mar is null begin insert into MAR (IC_MAR, NAZWA) values (0, 'VhgedNwDShxq1zO64GPjQQ==') select @mar = @@identity end " +
                " select @marm = MARM from MARM where NAZWA = 'VhgedNwDShxq1zO64GPjQQ=='" +
                " if @marm is null begin insert into MARM (MAR, IC_MAR, IC_MOD, IC_WSK, NAZWA, TYP, MODSORT) values (@mar, 0, 0, 'O', 'VhgedNwDShxq1zO64GPjQQ==', 1, 0) select @marm = @@identity end " +
                " select @mart = MART from MART where NAZWA = 'VhgedNwDShxq1zO64GPjQQ=='" +
                " if @mart is null begin insert into MART (MARM, MAR, IC_MAR, IC_MOD, IC_TYP, NAZWA, TYP, DATAOD, DATADO, ABS, ASR, POJTECH, POJPODATK, POJLIT, CYL, KM, KW, TYPSORT) values " +
                " (@marm, @mar, 0, 0, 0, 'VhgedNwDShxq1zO64GPjQQ==', 1, '1900-01-01', '1900-01-01', 'N', 'N', 0, 0, 0, 0, 0, 0, 0) select @mart = @@identity end " +
                " select @mar MAR, @marm MARM, @mart MART ";
            SqlDataAdapter da = new SqlDataAdapter(sql, con);
            DataSet ds = new DataSet();
            con.Open();
            da.Fill(ds);
            con.Close();


            markaBrakID = int.Parse(ds.Tables[0].Rows[0]["MAR"].ToString());
            modelBrakID = int.Parse(ds.Tables[0].Rows[0]["MARM"].ToString());
            typBrakID = int.Parse(ds.Tables[0].Rows[0]["MART"].ToString());
        }

        public clsPOJ Znajdz(string marka, string model, string typ, int rok_prod, int pojemnosc, int kw, int km) {
            // On the first call the placeholders are created before PrzygotujBaze runs. The
            // placeholder type is inserted with DATADO 1900-01-01, and that update then nulls it.
            if (markaBrakID == 0) WstawBraki();
            if (!bazaPrzygotowana) PrzygotujBaze();

            // Any make containing VOLKSWAGEN becomes VW; only an exact, case-insensitive
            // 'mercedes' becomes MERCEDES-BENZ.
            if (marka.ToUpper().Contains("VOLKSWAGEN")) marka = "VW";
            else if (marka.ToLower() == "mercedes") marka = "MERCEDES-BENZ";

            poj = new clsPOJ();
            // Spaces and hyphens are dropped and Ë becomes E on both sides, so 'ALFA-ROMEO'
            // matches 'ALFA ROMEO'. A % or _ in the input acts as a LIKE wildcard, and only the
            // first row is used.
            string sql = "select top 10 Me.MAR MAR, Md.NAZWA from MAR Me, " + CompatibilityClass.MAR_TMP + " Md where Me.MAR = Md.MAR and replace(replace(replace(Md.NAZWA, ' ', ''), '-', ''), 'Ë', 'E') LIKE replace(replace(replace(@marka, ' ', ''), '-', ''), 'Ë', 'E')";
            DataTable dt = SQLTable(sql, new SqlParameter("@marka", marka));

            if (dt.Rows.Count == 0) {
                this.NieZnaleziono();
                return poj;
            }
            poj.MAR = ToInt(dt.Rows[0]["MAR"]);

            sql =
                @"select 
    MMe.MAR, MMe.MARM, MMe.MART, MMd.NAZWA, 0 POD 
    , MMe.NAZWA TYP, POJTECH, KW, KM, DATAOD, DATADO  -- te kolumny przydają się tylko dla własnego podlądu i tą linnie można spokojnie zakomentować w celu optymalizacji
from 
    MART MMe, " + CompatibilityClass.MARM_TMP + @" MMd
where 
    MMe.MARM = MMd.MARM and MMe.MAR = " + dt.Rows[0]["MAR"];
            // Each filter is added only for a pojemnosc above 10 or a positive kw or km.
            if (pojemnosc > 10) sql += " and POJTECH = " + pojemnosc;
            if (kw > 0) sql += " and KW = " + kw;
            if (km > 0) sql += " and KM = " + km;
            // A year above next year has '000' collapsed to '00', so 20008 becomes 2008.
            if (rok_prod > (DateTime.Now.Year + 1)) int.TryParse(rok_prod.ToString().Replace("000", "00"), out rok_prod);
            // A null DATADO counts as next year, so a type still in production matches any year
            // from its start.
            if (rok_prod > 0) sql += string.Format(" and year(DATAOD) <= {0} and isnull(year(DATADO), year(getdate())+1) >= {0}", rok_prod);
            DataTable dtt = SQLTable(sql);
            // The fallback keeps the make, widens POJTECH and KW to ±MARGINES_BLEDU ranges, and
            // drops the KM and year filters.
            if (dtt.Rows.Count == 0) {
                sql =
                  "select MMe.MAR, MMe.MARM, MMe.MART, MMd.NAZWA, 0 POD , MMe.NAZWA TYP, POJTECH, KW, KM, DATAOD, DATADO from MART MMe, ##MARM MMd where MMe.MARM = MMd.MARM and MMe.MAR = " + dt.Rows[0]["MAR"];

                if (pojemnosc > 10) sql += " and (POJTECH >= " + (pojemnosc - MARGINES_BLEDU) + " and POJTECH <= " + (pojemnosc + MARGINES_BLEDU) + ")";
                if (kw > 0) sql += " and (KW >= " + (kw - MARGINES_BLEDU) + " and KW <= " + (kw + MARGINES_BLEDU) + ")";

                dtt = SQLTable(sql);
            }
            // Still nothing, so only the model is chosen by name score and the type becomes the
            // placeholder. If the make has no models at all, the model becomes the placeholder too.
            if (dtt.Rows.Count == 0 && !string.IsNullOrEmpty(model) && model.Length >= 3)
            {
                // Scores every model of the make by name; after the descending sort,
                // DefaultView[0] is the best match.
                sql = "select MM.MAR, MM.MARM, tMM.nazwa, 0 POD from MARM MM, ##MARM tMM where tMM.MARM = MM.MARM and MM.MAR = " + poj.MAR;
                dtt = SQLTable(sql);

                foreach (DataRow dr in dtt.Rows)
                {
                    dr["POD"] = CusCompare(model, dr["NAZWA"].ToString());
                }
                dtt.DefaultView.Sort = "POD desc";
                if (dtt.Rows.Count > 0) poj.MARM = int.Parse(dtt.DefaultView[0]["MARM"].ToString());
                NieZnaleziono();
                return poj;

            }
            else if (string.IsNullOrEmpty(model) || (dtt.Rows.Count == 0)){
                NieZnaleziono();
                return poj;
            }

            // Each row gets its model-name score. When typ exceeds two characters, the score of
            // the KRYPTOR-decrypted TYP is added. The top sorted row then supplies all three IDs.
            foreach (DataRow dr in dtt.Rows) {
                dr["POD"] = CusCompare(model, dr["NAZWA"].ToString());
                if (!string.IsNullOrEmpty(typ) && typ.Length > 2) {
                    dr["TYP"] = CompatibilityClass.KRYPTOR.Decrypt(dr["TYP"].ToString()).Trim();
                    dr["POD"] = ToInt(dr["POD"]) + CusCompare(typ, dr["TYP"].ToString());
                }
            }
            dtt.DefaultView.Sort = "POD desc";

            poj.MAR = int.Parse(dtt.DefaultView[0]["MAR"].ToString());
            poj.MARM = int.Parse(dtt.DefaultView[0]["MARM"].ToString());
            poj.MART = int.Parse(dtt.DefaultView[0]["MART"].ToString());


            return poj;
        }

        /// <summary>
        /// Only IDs that are still zero are replaced, so levels already resolved are kept.
        /// </summary>
        private void NieZnaleziono() {
            if (markaBrakID == 0) WstawBraki();
            if (poj.MAR == 0) poj.MAR = markaBrakID;
            if (poj.MARM == 0) poj.MARM = modelBrakID;
            if (poj.MART == 0) poj.MART = typBrakID;
        }

        /// <summary>
        /// Identical strings give 100. Otherwise punctuation becomes spaces and case is ignored.
        /// Each word of the shorter string adds its length if found in the longer one, or loses 7
        /// if not. The total is scaled by the longer string's non-space length and floored at 0:
        /// 'golf' vs 'Golf IV' gives 4 * 100 / 6 = 66.
        /// </summary>
        private int CusCompare(string str1, string str2) {
            if (str1 == str2) return 100;
            else {
                str1 = str1.Replace("(", " ").Replace(")", " ").Replace(",", " ").Replace("_", " ").Replace("-", " ").Replace("/", " ").Replace("  ", " ");
                str2 = str2.Replace("(", " ").Replace(")", " ").Replace(",", " ").Replace("_", " ").Replace("-", " ").Replace("/", " ").Replace("  ", " ");
                str1 = str1.Trim().ToLower();
                str2 = str2.Trim().ToLower();


                if (str1.Length > str2.Length) {
                    string tmp = null;
                    tmp = str1;
                    str1 = str2;
                    str2 = tmp;
                }
                string[] s1 = str1.Split(' ');
                int s = 0;
                foreach (string t in s1) {
                    if (str2.Contains(t)) {
                        s += t.Length;
                    } else {
                        s -= 7;
                    }
                }
                int o = (s * 100) / str2.Replace(" ", "").Length;
                return o < 0 ? 0 : o;
            }
        }



        private void DecryptColumn(DataTable dt, string columnName) {
            foreach (DataRow dr in dt.Rows) {
                dr[columnName] = CompatibilityClass.KRYPTOR.Decrypt(dr[columnName].ToString()).Trim();
            }
        }



        /// <summary>
        /// Nulls every 1900 end date in MART, so the year filter treats those types as current.
        /// </summary>
        private static void PrzygotujBaze() {
            SqlHelper.ExecuteNonQuery(CompatibilityClass.CONNECTIONSTRING, CommandType.Text, "update MART set DATADO = null where year(DATADO) = 1900");
            bazaPrzygotowana = true;
        }

        private DataTable SQLTable(string sql, params SqlParameter[] parameters) {
            return SqlHelper.ExecuteDataset(CompatibilityClass.CONNECTIONSTRING, CommandType.Text, sql, parameters).Tables[0];
        }

        /// <summary>
        /// DBNull and unparsable values give 0; decimal text is truncated toward zero by the cast.
        /// </summary>
        public int ToInt(object row) {
            if (row is DBNull) return 0;
            int i;
            if (int.TryParse(row.ToString(), out i)) return i;
            decimal d;
            if (decimal.TryParse(row.ToString(), out d)) return (int)d;
            return 0;
        }

    }


}
