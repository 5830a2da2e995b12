/*
 * Implements the internet check by always reporting a connection as available, without probing
 * anything.
 */
using BrisaTia.Contracts.Other;

namespace BrisaTia.Repositories.Comunication
{
    public class TrueNetCheckerService : INetCheckerService
    {
        #region INetCheckerService Members

        public bool CheckIfInternetAvailable()
        {
            return true;
        }

        #endregion
    }
}
