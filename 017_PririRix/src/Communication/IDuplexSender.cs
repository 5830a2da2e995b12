using System.Threading.Tasks;

namespace PririRix.Communication {
    public interface IDuplexSender<T1, T2>
    {
        Task<T2> Send(T1 obj);
    }
}
