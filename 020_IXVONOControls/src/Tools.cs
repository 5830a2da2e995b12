using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraTab;
using IXVONO.Controls.Common;

namespace IXVONO.Controls
{ 
    /// <summary>
    /// Narzędzia kontrolek IXVONO.Controls
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// Dla silnika analizyjego trybu wyświetlania kontrolki.
        /// </summary>
        public static bool DesignMode()
        {
            // sprawdzenie trybu pracy - Design czy Run
            Process process = Process.GetCurrentProcess();
            // Detects design time by the host process name, so the check also works where a
            // control's DesignMode property is unavailable, such as in constructors.
            return process.ProcessName == "devenv";
        }


        /// <summary>
        /// Sprawdza, czy kontrolka jest aktywna.
        /// Analizuje m.in. widoczność przyporządkowanej strony XtraTab.
        /// </summary>
        public static bool IsActive(Control control)
        {
            return !IsNotActive(control);
        }


        /// <summary>
        /// Sprawdza, czy kontrolka jest nieakywna.
        /// Analizuje nieaktywne elementu TabPage.
        /// </summary>
        public static bool IsNotActive(Control control)
        {
            // A null or hidden control counts as inactive; a visible control with no parent counts
            // as active.
            if (control == null)
                return true;

            if (!control.Visible)
                return true;

            if (control.Parent == null)
                return false;

            // A control on a tab page is inactive when the page is hidden, disabled or not the
            // selected tab. The walk stops at the first tab page and does not check pages further
            // up.
            if (control.Parent is XtraTabPage)
                return !(((XtraTabPage)control.Parent).PageVisible)
                    || !(((XtraTabPage)control.Parent).PageEnabled)
                    || ((XtraTabPage)control.Parent).TabControl.SelectedTabPage != control.Parent;

            // Otherwise the parent chain decides.
            return IsNotActive(control.Parent);
        }

    }
}
