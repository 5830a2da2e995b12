using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PririRix.Enums {
    [JsonConverter(typeof(StringEnumConverter))] public enum AppType
    {
        K, O, W, N, F, P, S, C, T, B, L, I, R, E, U
    }
}
