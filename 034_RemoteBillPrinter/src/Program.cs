using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("Tests")]

namespace RemoteBillPrinter
{
    static class Program
    {
        /// <summary>
        /// Opens the main window, which starts watching the database for bills to print.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
