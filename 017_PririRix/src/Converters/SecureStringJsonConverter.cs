using System;
using System.Runtime.InteropServices;
using System.Security;
using Newtonsoft.Json;

namespace PririRix.Converters
{
    /// <summary>
    /// Writes a SecureString as its plain text and reads it back into a read-only SecureString.
    /// </summary>
    public class SecureStringJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(SecureString);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var text = reader.Value as string;
            if (text == null)
                return null;
            var result = new SecureString();
            foreach (char c in text)
                result.AppendChar(c);
            result.MakeReadOnly();
            return result;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var secure = value as SecureString;
            if (secure == null)
            {
                writer.WriteNull();
                return;
            }
            IntPtr ptr = Marshal.SecureStringToGlobalAllocUnicode(secure);
            try
            {
                writer.WriteValue(Marshal.PtrToStringUni(ptr, secure.Length));
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }
    }
}
