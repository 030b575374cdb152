// Stand-in for the game server's data: the seed files (JSON) mapped onto the client's protobuf-net
// message classes by property name.
//   data/<ResponseType>.json           the response of that type (e.g. LoginbyPasswordProtoBufResponse.json)
//   data/<ResponseType>.notifies.json  data notifies sent with it: { "DataNotifyXxxChanged": { ... }, ... }
//   data/notify/<DataNotifyXxx>.json   the body of a pushed notify when the push gives none
// In a seed, the string "$port" (with its quotes) stands for the port the server listens on,
// "$syncport" for the port of its scene-sync server (SceneSyncServer), "$fightport" for the UDP port of
// its fight frame-sync server (FrameSyncServer), and
// the string "$seed:NAME" for the JSON of data/NAME.json (parts shared by several seeds, in shared/),
// the string "$req:FIELD|DEFAULT" for the request's field FIELD (DEFAULT, a string, when the
// request has no such field or leaves it empty), so that an answer carries what was asked, and
// the string "$now" (or "$now+MS", "$now-MS") for the time it is answered, in ms since 1970 (deadlines).
// A bytes field that holds an encoded message is written as { "MessageClass": { ...its fields... } }
// (or as base64).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Text.Json.Serialization;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace GameServer
{
	public class Seeds
	{
		/// <summary>Property names as in the classes (any case), lists filled in place, enums by name or number, // comments allowed, unknown names refused.</summary>
		public static readonly JsonSerializerOptions Json = new JsonSerializerOptions
		{
			PropertyNameCaseInsensitive = true,
			PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
			UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
			ReadCommentHandling = JsonCommentHandling.Skip,
			AllowTrailingCommas = true,
			Converters = { new JsonStringEnumConverter(), new MessageBytesConverter() },
		};

		static readonly Assembly game = typeof(DataNotifyData).Assembly;

		/// <summary>Bytes from base64, or from { "MessageClass": { ... } }: that message, encoded.</summary>
		class MessageBytesConverter : JsonConverter<byte[]>
		{
			public override byte[] Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
			{
				if (reader.TokenType != JsonTokenType.StartObject) return reader.GetBytesFromBase64();
				reader.Read();
				string name = reader.GetString();
				Type type = game.GetTypes().FirstOrDefault(x => x.Name == name && typeof(ProtoBuf.IExtensible).IsAssignableFrom(x));
				if (type == null) throw new JsonException("no message class " + name);
				reader.Read();
				object message = JsonSerializer.Deserialize(ref reader, type, options);
				reader.Read();
				return Frames.Serialize(message);
			}

			public override void Write(Utf8JsonWriter writer, byte[] value, JsonSerializerOptions options)
			{
				writer.WriteBase64StringValue(value);
			}
		}

		const string NotifyNamespace = "net.telderix.gecaoshoulie.mgameproto.common.";

		public readonly string Folder;
		public int Port;
		public int SyncPort;
		public int FightPort;

		public Seeds(string folder, int port)
		{
			Folder = folder;
			Port = port;
		}

		static readonly Regex seedRef = new Regex("\"\\$seed:([A-Za-z0-9_./-]+)\"");
		static readonly Regex nowRef = new Regex("\"\\$now([+-][0-9]+)?\"");

		static readonly Regex requestRef = new Regex("\"\\$req:([A-Za-z0-9_]+)(?:\\|([^\"]*))?\"");

		string ReadSeed(string relativePath, object request = null)
		{
			string path = Path.Combine(Folder, relativePath);
			if (!File.Exists(path)) return null;
			return Expand(File.ReadAllText(path, Encoding.UTF8), 0, request);
		}

		/// <summary>The seed text with "$port", "$now" and "$seed:NAME" put in.</summary>
		string Expand(string json, int depth, object request = null)
		{
			if (depth > 8) throw new InvalidDataException("$seed references nest too deep");
			json = json.Replace("\"$port\"", Port.ToString()).Replace("\"$syncport\"", SyncPort.ToString())
				.Replace("\"$fightport\"", FightPort.ToString());
			json = nowRef.Replace(json, m => (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + (m.Groups[1].Success ? long.Parse(m.Groups[1].Value) : 0)).ToString());
			json = seedRef.Replace(json, m =>
			{
				string path = Path.Combine(Folder, m.Groups[1].Value + ".json");
				if (!File.Exists(path)) throw new FileNotFoundException("seed part not found: " + path);
				return Expand(File.ReadAllText(path, Encoding.UTF8), depth + 1, request) + "\n";
			});
			return requestRef.Replace(json, m =>
			{
				PropertyInfo field = request == null ? null : request.GetType().GetProperty(m.Groups[1].Value);
				object value = field == null ? null : field.GetValue(request);
				if (value == null || "".Equals(value)) value = m.Groups[2].Value;
				return JsonSerializer.Serialize(value);
			});
		}

		/// <summary>The response from its seed file, null when there is none.</summary>
		public object Response(Type type, object request = null)
		{
			string json = ReadSeed(type.Name + ".json", request);
			return json == null ? null : JsonSerializer.Deserialize(json, type, Json);
		}

		/// <summary>The data notifies to send with a response of that type (none without a seed).</summary>
		public List<DataNotifyData> NotifiesFor(Type responseType, object request = null)
		{
			List<DataNotifyData> list = new List<DataNotifyData>();
			string json = ReadSeed(responseType.Name + ".notifies.json", request);
			if (json == null) return list;
			using (JsonDocument doc = JsonDocument.Parse(json, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }))
			{
				foreach (JsonProperty p in doc.RootElement.EnumerateObject())
				{
					list.Add(Notify(p.Name, p.Value.GetRawText()));
				}
			}
			return list;
		}

		/// <summary>
		/// One data notify of the class named (DataNotifyKickOfflineChanged, ...), its body from the
		/// JSON given, else from data/notify/NAME.json, else empty. Its type id is the enum member
		/// named after the class (KickOfflineChanged -> KICK_OFFLINE_CHANGED), as DataNotifyEvents pairs them.
		/// </summary>
		public DataNotifyData Notify(string name, string json)
		{
			Type type = NotifyType(name);
			if (type == null) throw new ArgumentException("no notify class " + name);
			string typeName = NotifyTypeName(type.Name);
			DataNotifyType kind;
			if (!Enum.TryParse(typeName, out kind)) throw new ArgumentException("no DataNotifyType." + typeName + " for " + type.Name);
			if (string.IsNullOrWhiteSpace(json)) json = ReadSeed(Path.Combine("notify", type.Name + ".json"));
			object body = string.IsNullOrWhiteSpace(json) ? Activator.CreateInstance(type) : JsonSerializer.Deserialize(Expand(json, 0), type, Json);
			DataNotifyData data = new DataNotifyData();
			data.dataNotifyType = kind;
			data.dataNotifyBytes = Frames.Serialize(body);
			return data;
		}

		public static Type NotifyType(string name)
		{
			if (!name.StartsWith("DataNotify")) name = "DataNotify" + name;
			Type t = game.GetType(NotifyNamespace + name);
			if (t != null) return t;
			return game.GetTypes().FirstOrDefault(x => x.Name == name && typeof(ProtoBuf.IExtensible).IsAssignableFrom(x));
		}

		/// <summary>DataNotifyMechaAttrChanged -> MECHA_ATTR_CHANGED.</summary>
		public static string NotifyTypeName(string className)
		{
			string s = className.Substring("DataNotify".Length);
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (i > 0 && char.IsUpper(s[i]) && (char.IsLower(s[i - 1]) || char.IsDigit(s[i - 1]))) sb.Append('_');
				sb.Append(char.ToUpperInvariant(s[i]));
			}
			return sb.ToString();
		}
	}
}
