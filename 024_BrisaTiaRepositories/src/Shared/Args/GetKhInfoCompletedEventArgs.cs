using System;
using SyroZa.Entities.ERP;

namespace BrisaTia.Shared.Args
{
    /// <summary>
    /// The customer read by ErpMonitor.GetKhInfoAsync, or the error that stopped it.
    /// </summary>
    public class GetKhInfoCompletedEventArgs : EventArgs
    {
        public Exception Error { get; set; }

        public KhInfo KhInfo { get; set; }
    }
}
