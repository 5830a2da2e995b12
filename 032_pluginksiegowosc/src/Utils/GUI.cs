/*
 * Shows plain message boxes; MSGE shows only the exception's message plus a pointer to the log.
 */
using System;
using System.Windows.Forms;

namespace plugin_ksiegowosc.Utils
{
    public static class GUI
    {
        public static void MSGI(string msg)
        {
            MessageBox.Show(msg);
        }

        public static void MSGE(Exception ex)
        {
            MSGI(ex.Message + Environment.NewLine + "(więcej w n'logu)");
        }
    }
}
