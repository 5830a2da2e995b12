// Stand-in for the host ERP program's message helpers (module modUtilsGUI).
using System.Windows.Forms;

namespace TeldaNix
{
    public static class modUtilsGUI
    {
        public static DialogResult MSGYesNo(string msg)
        {
            return MessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
