using System;

namespace PririRix.Communication {
    public interface IExceptionSetter
    {
        void SetException(Exception exception);
    }
}
