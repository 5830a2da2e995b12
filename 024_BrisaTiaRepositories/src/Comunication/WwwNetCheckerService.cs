/*
 * Decides whether the internet is reachable by trying to open three fixed web addresses in
 * parallel, and reports success if any one of them responds.
 */
using System.Net;
using System.Threading.Tasks;
using BrisaTia.Contracts.Other;

namespace BrisaTia.Repositories.Comunication
{ 
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public  class WwwNetCheckerService : INetCheckerService
    {
        #region INetCheckerService Members       

        public bool CheckIfInternetAvailable()
        {
            var tasks = new Task< bool>[3];
            tasks[0] = CanReadUrlTask("http://www.google.com");
            tasks[1]= CanReadUrlTask( "http://www.bing.com/");
            tasks[2]= CanReadUrlTask( "http://katalog.selvadex.eu");
            // Blocks until all three probes finish, so the call takes as long as the slowest one;
            // the probes never fault because each catches its own errors.
            Task.WaitAll(tasks);
            // True when at least one address could be opened; for example, false, true, false
            // gives true.
            return tasks[0].Result || tasks[1].Result || tasks[2].Result;
        }

        private Task<bool> CanReadUrlTask(string url)
        {
            return Task.Factory.StartNew(() =>
                                             {
                                                 try
                                                 {
                                                     // Opening the response stream is the whole test, so
                                                     // any exception, such as a DNS or HTTP failure,
                                                     // becomes false.
                                                     using (var client = new WebClient())
                                                     using (client.OpenRead(url))
                                                         return true;
                                                 }
                                                 catch
                                                 {
                                                     return false;
                                                 }
                                             });
        }
        #endregion
    }
}
