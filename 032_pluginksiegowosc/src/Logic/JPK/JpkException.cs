/*
 * Exception type for the JPK code that adds no members of its own, exposing the standard Exception
 * constructors.
 */
using System;
using System.Runtime.Serialization;

namespace plugin_ksiegowosc.Logic.JPK
{
    [Serializable]
    class JpkException : Exception
    {
        public JpkException()
        {
        }

        public JpkException(string message) : base(message)
        {
        }

        public JpkException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Restores the exception from SerializationInfo during deserialization, matching the
        /// Serializable attribute above.
        /// </summary>
        protected JpkException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
