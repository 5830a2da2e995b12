using System;

namespace PririRix.Communication {
    public interface ISender<T>
    {
        event EventHandler<ErrorEventArgs> Error;
        void Send(T obj);
    }
}
