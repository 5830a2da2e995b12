// Stand-in for the host ERP program's TeldaNix.BusinessException: an error the user is shown as is.
using System;

namespace TeldaNix
{
    public class BusinessException : Exception
    {
        public BusinessException(string message) : base(message) { }
    }
}
