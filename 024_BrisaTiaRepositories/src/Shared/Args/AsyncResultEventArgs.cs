using System;

namespace BrisaTia.Shared.Args
{
    /// <summary>
    /// The outcome of an asynchronous ERP call: its result, or the error that stopped it.
    /// </summary>
    public class AsyncResultEventArgs : EventArgs
    {
        public Exception Error { get; set; }

        public object Result { get; set; }
    }
}
