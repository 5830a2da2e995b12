/*
 * Serializable envelope pairing a payload with its runtime type; the data constructor reads that
 * type via data.GetType(), so data must be non-null.
 */
using System;

namespace SyroZa.Entities.AD
{
    [Serializable]
    public class ActiveDirectoryRequest
    {
        public ActiveDirectoryRequest() { }
        public ActiveDirectoryRequest(Object data)
        {
            Type = data.GetType();
            Data = data;
        }

        public Type Type { get; set; }
        public Object Data { get; set; }
    }
}
