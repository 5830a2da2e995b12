/*
 * Serializable reply carrying a typed payload or an error; SetException, required by
 * IExceptionSetter, stores the given exception in Error.
 */
using System;
using PririRix.Communication;

namespace SyroZa.Entities.AD
{
    [Serializable]
    public class ActiveDirectoryResponse : IExceptionSetter
    {
        public Type Type { get; set; }
        public Object Data { get; set; }
        public Exception Error { get; set; }
        public void SetException(Exception exception)
        {
            Error = exception;
        }
    }
}
