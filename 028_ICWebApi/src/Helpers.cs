using System;
using System.Threading.Tasks;

namespace ICWebApi
{
    public static class Helpers
    {
        /// <summary>
        /// Runs the blocking call on a pool thread; its exception surfaces when the task is awaited.
        /// </summary>
        public static Task<T> MakeAsync<T>(Func<T> call)
        {
            return Task.Run(call);
        }
    }
}
