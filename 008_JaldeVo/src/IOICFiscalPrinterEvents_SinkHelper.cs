/*
 * Receives fiscal printer events from COM and forwards each one to a managed delegate, skipping
 * the event when no delegate is set. The class exposes no class interface and is hidden from
 * type-library browsers.
 */
namespace JaldeVo
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IOICFiscalPrinterEvents_SinkHelper : IOICFiscalPrinterEvents
    {
        public IOICFiscalPrinterEvents_OnClickEventHandler m_OnClickDelegate;

        public IOICFiscalPrinterEvents_OnPrintPeriodicalReportProgressEventHandler m_OnPrintPeriodicalReportProgressDelegate;

        /// <summary>
        /// Starts at zero, and nothing in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;

        public void OnClick()
        {
            if (this.m_OnClickDelegate != null)
            {
                this.m_OnClickDelegate.Invoke();
            }
        }

        /// <summary>
        /// The string is passed by reference, so a handler that assigns a new string sends it back
        /// to the COM caller.
        /// </summary>
        public void OnPrintPeriodicalReportProgress(ref string a)
        {
            if (this.m_OnPrintPeriodicalReportProgressDelegate != null)
            {
                this.m_OnPrintPeriodicalReportProgressDelegate.Invoke(ref a);
            }
        }

        internal IOICFiscalPrinterEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnClickDelegate = null;
            this.m_OnPrintPeriodicalReportProgressDelegate = null;
        }
    }
}
