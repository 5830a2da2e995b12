using System;

namespace PririRix.Communication {
    public interface IListener<T>
    {
        event EventHandler<ErrorEventArgs> Error;
        void StartListen(Action<T> callback);
        void StopListen();
    }
}
