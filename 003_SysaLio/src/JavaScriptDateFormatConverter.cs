using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SysaLio
{
	/// <summary>
	/// Writes dates as epoch milliseconds and reads them back the same way.
	/// </summary>
	public class JavaScriptDateFormatConverter : DateTimeConverterBase
	{
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			writer.WriteValue(((DateTime)value).ToJavaScriptDate());
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}
			// Expects an integer token; a string date in the JSON fails this cast.
			return ((long)reader.Value).JavaScriptDateToDateTime();
		}
	}
}
