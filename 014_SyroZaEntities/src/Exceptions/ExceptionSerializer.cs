using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PririRix.Serialization;

namespace SyroZa.Exceptions
{
    /// <summary>
    /// Reads the exception that the catalogue API writes into an error answer (a JSON object with
    /// ExceptionMessage or Message), and writes an exception in the same form. Anything else reads
    /// as null.
    /// </summary>
    public class ExceptionSerializer : ISerializer
    {
        public string SerializeObject(object o)
        {
            var ex = o as Exception;
            if (ex == null)
                return JsonConvert.SerializeObject(o);
            return new JObject
            {
                { "ExceptionType", ex.GetType().FullName },
                { "ExceptionMessage", ex.Message }
            }.ToString(Formatting.None);
        }

        public object DeserializeObject(string str)
        {
            JObject obj;
            try
            {
                obj = JObject.Parse(str);
            }
            catch (JsonException)
            {
                return null;
            }
            string message = (string)obj["ExceptionMessage"] ?? (string)obj["Message"];
            return message == null ? null : new Exception(message);
        }
    }
}
