/*
 * Carries the server's response text next to the message; TryLog logs them joined as
 * "ResponseMessage - Message".
 */
using System;

namespace TeldaNix.eCatalogIntegration.Exceptions
{
    public class ConnectionException : Exception
    {
        private string responseMessage;

        public string ResponseMessage { get { return responseMessage; } }

        public ConnectionException(string message, string responseMessage) : base(message)
        {
            this.responseMessage = responseMessage;
        }
    }
}
