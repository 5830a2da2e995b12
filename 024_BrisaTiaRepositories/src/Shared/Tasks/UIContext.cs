using System.Threading;
using System.Threading.Tasks;

namespace BrisaTia.Shared.Tasks
{
    /// <summary>
    /// The scheduler of the user interface thread when the caller has one, else the default one.
    /// </summary>
    public static class UIContext
    {
        public static TaskScheduler Current
        {
            get
            {
                return SynchronizationContext.Current != null
                    ? TaskScheduler.FromCurrentSynchronizationContext()
                    : TaskScheduler.Default;
            }
        }
    }
}
