using System;

namespace PririRix.Errors
{
    /// <summary>
    /// A failure to reach a service, carrying which known error it is.
    /// </summary>
    public class IcServiceException : Exception
    {
        public IcServiceException(ErrorCode error, Exception innerException = null)
            : base(error.Message, innerException)
        {
            Error = error;
        }

        public ErrorCode Error { get; private set; }
    }
}
