using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BrisaTia.DATA.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SourceType
     {
        S,

        R,

        I,

        M
    }
}
