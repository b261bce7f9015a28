// Stand-in for the JsonFx JSON reader bundled with the engine plug-ins (Pathfinding.Serialization.JsonFx):
// JsonReader.Deserialize<T> hands the text on to Newtonsoft.Json, which fills the public fields of the game's
// data classes by name. The anti-cheat obscured types read from plain JSON numbers and strings.
using System;
using System.Globalization;
using CodeStage.AntiCheat.ObscuredTypes;
using Newtonsoft.Json;

namespace Pathfinding.Serialization.JsonFx
{
	public class JsonReader
	{
		static readonly JsonSerializerSettings settings = new JsonSerializerSettings
		{
			Converters = { new ObscuredConverter() },
			MissingMemberHandling = MissingMemberHandling.Ignore,
			Culture = CultureInfo.InvariantCulture,
		};

		public static T Deserialize<T>(string value)
		{
			return JsonConvert.DeserializeObject<T>(value, settings);
		}
	}

	/// <summary>Reads ObscuredInt, ObscuredFloat and ObscuredString from plain JSON values (numbers may come as strings).</summary>
	class ObscuredConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(ObscuredInt) || objectType == typeof(ObscuredFloat) || objectType == typeof(ObscuredString);
		}

		public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			CultureInfo c = CultureInfo.InvariantCulture;
			if (objectType == typeof(ObscuredString))
				return reader.TokenType == JsonToken.Null ? null : (ObscuredString)Convert.ToString(reader.Value, c);
			bool blank = reader.TokenType == JsonToken.Null || (reader.Value is string s && s.Trim().Length == 0);
			if (objectType == typeof(ObscuredInt))
				return (ObscuredInt)(blank ? 0 : (int)Math.Round(Convert.ToDouble(reader.Value, c)));
			return (ObscuredFloat)(blank ? 0f : Convert.ToSingle(reader.Value, c));
		}

		public override bool CanWrite { get { return false; } }

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) { throw new NotSupportedException(); }
	}
}
