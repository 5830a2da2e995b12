/*
 * Wraps a non-null request object and exposes its runtime type, so a receiver can choose the
 * payload class to read back with GetRequest.
 */
using System;
using System.Reflection;

namespace PririRix.KatalogDataExchange
{
    [Serializable]
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class BrisaTiaRequest
    {
        object request;
        public Type RequestType { get { return request.GetType(); } }
        public string AuthToken { get { return "<AUTH_TOKEN>"; } }

        public BrisaTiaRequest(object req)
        {
            // Null is rejected because RequestType reads the stored object.
            if (req == null) throw new ArgumentNullException("req");
            this.request = req;
        }

        public T GetRequest<T>() { return (T)Convert.ChangeType(request, typeof(T)); }
    }
}
