using System;

namespace PririRix.Communication
{
    public class ErrorEventArgs : EventArgs
    {
        public bool Timeout { get; set; }
        public Exception Error { get; set; }
    }
}
