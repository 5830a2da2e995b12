using System;

namespace PririRix.Communication {
    public interface IDuplexListener<T1, T2>
    {
        void StartListen(Func<T1, T2> callback);
        void StopListen();
    }
}
