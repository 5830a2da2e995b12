/*
 * Carries either a non-null response object or an exception; GetResponse converts the stored
 * object to the requested type T.
 */
using System;
using System.Reflection;

namespace PririRix.KatalogDataExchange
{
    [Serializable]
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class BrisaTiaResponse
    {
        object response;
        public Type ResponseType { get { return response.GetType(); } }
        public Exception Error { get; private set; }

        public BrisaTiaResponse(object resp)
        {
            // Null is rejected because ResponseType reads the stored object.
            if (resp == null) throw new ArgumentNullException("resp");
            this.response = resp;
        }
        public BrisaTiaResponse(Exception error)
        {
            this.Error = error;
        }

        public T GetResponse<T>()
        {
            // A stored error returns default(T) before any conversion, so callers check Error to
            // tell a failure from a default value.
            if (Error != null) return default(T);
            return (T)Convert.ChangeType(response, typeof(T));
        }
    }
}
