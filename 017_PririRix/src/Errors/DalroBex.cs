using System;

namespace PririRix.Errors
{
    /// <summary>
    /// A known error of the client's own data (saved logins), with its code.
    /// </summary>
    public class DalroBex : Exception
    {
        public DalroBex(ErrorCode error)
            : base(error.Message)
        {
            Error = error;
        }

        public ErrorCode Error { get; private set; }
    }
}
