using Newtonsoft.Json;

namespace BrisaTia.Entities
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// The object as indented JSON, for messages and logs.
        /// </summary>
        public static string FormatAsJson(this object obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.Indented);
        }
    }
}
