using System;

namespace ReceiptPrinter
{
    public class ReceiptException : Exception
    {
        /// <summary>
        /// Message-only form, for failures with no underlying exception.
        /// </summary>
        public ReceiptException(string message) : base(message)
        {
        }

        /// <summary>
        /// Wraps a lower-level failure, keeping it as InnerException.
        /// </summary>
        public ReceiptException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
