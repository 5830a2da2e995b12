using System;
using System.Runtime.Serialization;

namespace SysaLio
{
    [Serializable]
    public class PelveBexException : Exception
    {
        public PelveBexException()
        {
        }

        public PelveBexException(string message)
            : base(message)
        {
        }

        public PelveBexException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected PelveBexException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
