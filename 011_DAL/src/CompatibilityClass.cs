/*
 * Holds process-wide static settings that other DAL classes read: the connection string and
 * connection, a lock object, an encryption object and two temporary strings. The scrambled entity
 * classes copy KRYPTOR when each instance is created, so it must be assigned before any of them is
 * constructed. The helpers check whether the host is the design environment, format dates as SQL
 * literals and compare byte arrays. MSGI passes messages to whatever handler is attached to
 * ShowMessage.
 */
using System;
using System.Security;
using System.Security.Cryptography;

namespace DAL
{  
    public static class CompatibilityClass
    {
        public static string CONNECTIONSTRING;
        public static IclsBlokada LOCK;
        public static IKryptor KRYPTOR;
        public static System.Data.SqlClient.SqlConnection CONNECTION = null;
        public static string MAR_TMP;
        public static string MARM_TMP;

        public static bool DesignMode
        {
            get { return System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv"; }
        }


        /// <summary>
        /// Parts are not zero-padded and come in month/day/year order, with seconds but no
        /// fractions; 5 March 2021 14:07:09 gives '3/5/2021 14:7:9'.
        /// </summary>
        public static string DBDate(DateTime d)
        {
            return "'" + (d.Month.ToString() + "/" + d.Day.ToString() + "/" + d.Year.ToString() + " " +
                         d.Hour.ToString() + ":" + d.Minute.ToString() + ":" + d.Second.ToString()) + "'";
        }


        /// <summary>
        /// Returns false on a length mismatch or at the first differing byte. A null array makes
        /// .Length throw, and the catch turns that into false.
        /// </summary>
        public static bool BytesAreEqual(byte[] b1, byte[] b2)
        {
            try
            {
                int i = 0;
                if (b1.Length != b2.Length)
                {
                    return false;
                }
                for (i = 0; i <= b1.Length - 1; i++)
                {
                    if (b1[i] != b2[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static event ShowMessageEventHandler ShowMessage;
        public delegate void ShowMessageEventHandler(string message);
        /// <summary>
        /// When no handler is attached, the message is silently dropped.
        /// </summary>
        public static void MSGI(string msg)
        {
            if (ShowMessage != null)
            {
                ShowMessage(msg);
            }
        }
    }
	
}
