// Stand-in for the game server's data: the seed files (JSON) mapped onto the client's protobuf-net
// message classes by property name.
//   data/<ResponseType>.json           the response of that type (e.g. LoginbyPasswordProtoBufResponse.json)
//   data/<ResponseType>.notifies.json  data notifies sent with it: { "DataNotifyXxxChanged": { ... }, ... }
//   data/notify/<DataNotifyXxx>.json   the body of a pushed notify when the push gives none
// In a seed, the string "$port" (with its quotes) stands for the port the server listens on,
// "$syncport" for the port of its scene-sync server (SceneSyncServer), "$fightport" for the UDP port of
// its fight frame-sync server (FrameSyncServer), and
// the string "$seed:NAME" for the JSON of data/NAME.json (parts shared by several seeds, in shared/),
// the string "$now" (or "$now+MS", "$now-MS") for the time it is answered, in ms since 1970 (deadlines),
// and a string that begins with "$req:" or "$kept:" for what the client sent, so that an answer carries
// what was asked and what the player set before:
//   "$req:PATH"          the value at PATH in the request being answered;
//   "$kept:CLASS.PATH"   the value at PATH in the latest request of class CLASS that the server got in
//                        this run of the program (the one being answered included) where PATH has one;
//   "$when:CLASS"        the time (ms since 1970) the latest request of class CLASS came in this run;
//   "$all:CLASS.PATH"    the numbers at PATH in all the requests of class CLASS of this run added up (0 when
//                        none); "$all:CLASS" how many there were; CLASS may take "[PATH=VALUE]" (only those
//                        requests; "[^CLASS2.PATH=VALUE]": those after whose latest CLASS2 request PATH was
//                        VALUE, a trial fight's lineup), and "+" adds another CLASS.PATH (a level's fights and
//                        sweeps), a number or a "$seed:NAME" (its number); a part "-..." is taken away, "N*..."
//                        counts N times;
//   PATH: field names joined by '.'; a number picks that item of a list; a name taken over a list takes
//   it from each item and adds the numbers up (a team's HP left); "[FIELD=VALUE]" after a name keeps
//   the object, or the list's items, whose FIELD is VALUE (a VALUE "$req:PATH": that of the request).
//   Missing, null or "" is no value.
//   After it, each "|SEGMENT" in turn: another "$req:", "$kept:", "$when:", "$all:" or "$seed:NAME", looked at when there is
//   no value yet; a DEFAULT (text without '=') when there is still none ("" without one); a rule
//   "MATCH=OUT", the first whose MATCH is the value's text (or "*") putting OUT (text, or one "$req:",
//   "$kept:" or "$seed:" reference) in its place. A number field takes text that reads as a number.
//   E.g. "$req:winPlyerId|10001|10001=0|*=1" is 0 when the player reported the win, else 1.
// A bytes field that holds an encoded message is written as { "MessageClass": { ...its fields... } }
// (or as base64).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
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
		/// <summary>Property names as in the classes (any case), lists filled in place, enums by name or number, numbers also as text, // comments allowed, unknown names refused.</summary>
		public static readonly JsonSerializerOptions Json = new JsonSerializerOptions
		{
			PropertyNameCaseInsensitive = true,
			PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
			UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
			ReadCommentHandling = JsonCommentHandling.Skip,
			AllowTrailingCommas = true,
			NumberHandling = JsonNumberHandling.AllowReadingFromString,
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

		static readonly Regex requestRef = new Regex("\"(\\$(?:req|kept|when|all):[^\"]*)\"");
		static readonly Regex pathStep = new Regex("^([A-Za-z0-9_]+)((?:\\[[A-Za-z0-9_]+=[^\\]]*\\])*)$");
		static readonly Regex requestCondition = new Regex("\\[([A-Za-z0-9_]+)=\\$req:([A-Za-z0-9_.]+)\\]");
		static readonly Regex stepCondition = new Regex("\\[([A-Za-z0-9_]+)=([^\\]]*)\\]");
		/// <summary>"$all:" CLASS, its "[FIELD.PATH=VALUE]" conditions, then .PATH.</summary>
		static readonly Regex allStep = new Regex("^([A-Za-z0-9_]+)((?:\\[\\^?[A-Za-z0-9_.]+=[^\\]]*\\])*)(?:\\.(.+))?$");
		/// <summary>A "$all:" part: "-" (taken away), "N*" (N times), then a number, a "$seed:NAME" or CLASS.</summary>
		static readonly Regex allWeight = new Regex("^(-)?(?:([0-9.]+)\\*)?(.*)$");
		static readonly Regex allCondition = new Regex("\\[(\\^?[A-Za-z0-9_.]+)=([^\\]]*)\\]");

		/// <summary>The requests of this run by class name, oldest first, for "$kept:".</summary>
		readonly Dictionary<string, List<object>> kept = new Dictionary<string, List<object>>();
		/// <summary>When each kept request came, for "$when:".</summary>
		readonly Dictionary<object, long> keptAt = new Dictionary<object, long>(ReferenceEqualityComparer.Instance);
		/// <summary>Each kept request's place in the run, for "$all:"'s "[^CLASS.PATH=VALUE]".</summary>
		readonly Dictionary<object, int> keptOrder = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);

		string ReadSeed(string relativePath, object request = null)
		{
			string path = Path.Combine(Folder, relativePath);
			if (!File.Exists(path)) return null;
			return Expand(File.ReadAllText(path, Encoding.UTF8), 0, request);
		}

		/// <summary>The seed text with "$port", "$now", "$seed:NAME", "$req:" and "$kept:" put in.</summary>
		string Expand(string json, int depth, object request = null)
		{
			if (depth > 8) throw new InvalidDataException("$seed references nest too deep");
			json = json.Replace("\"$port\"", Port.ToString()).Replace("\"$syncport\"", SyncPort.ToString())
				.Replace("\"$fightport\"", FightPort.ToString());
			json = nowRef.Replace(json, m => (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + (m.Groups[1].Success ? long.Parse(m.Groups[1].Value) : 0)).ToString());
			json = seedRef.Replace(json, m => Resolve("$seed:" + m.Groups[1].Value, depth, request) + "\n");
			return requestRef.Replace(json, m => Reference(m.Groups[1].Value, depth, request));
		}

		/// <summary>Keeps a request for the later answers of this run ("$kept:").</summary>
		public void Keep(object request)
		{
			if (request == null) return;
			lock (kept)
			{
				List<object> list;
				if (!kept.TryGetValue(request.GetType().Name, out list)) kept[request.GetType().Name] = list = new List<object>();
				list.Add(request);
				keptAt[request] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
				keptOrder[request] = keptOrder.Count;
			}
		}

		/// <summary>The latest request of that class this run (null when none came).</summary>
		public T Latest<T>() where T : class
		{
			lock (kept)
			{
				List<object> list;
				return kept.TryGetValue(typeof(T).Name, out list) ? list[list.Count - 1] as T : null;
			}
		}

		/// <summary>The JSON that a "$req:" or "$kept:" string stands for (see the top of this file).</summary>
		string Reference(string text, int depth, object request)
		{
			string[] segments = text.Split('|');
			string json = Resolve(segments[0], depth, request);
			string fallback = null;
			for (int i = 1; i < segments.Length && json == null; i++)
			{
				if (segments[i].StartsWith("$")) json = Resolve(segments[i], depth, request);
				else if (!segments[i].Contains("=") && fallback == null) fallback = segments[i];
			}
			if (json == null) json = JsonSerializer.Serialize(fallback ?? "");
			string matched = json.StartsWith("\"") ? JsonSerializer.Deserialize<string>(json) : json;
			for (int i = 1; i < segments.Length; i++)
			{
				int cut = segments[i].IndexOf('=');
				if (segments[i].StartsWith("$") || cut < 0) continue;
				string match = segments[i].Substring(0, cut), output = segments[i].Substring(cut + 1);
				if (match != "*" && match != matched) continue;
				return output.StartsWith("$") ? Resolve(output, depth, request) ?? "null" : JsonSerializer.Serialize(output);
			}
			return json;
		}

		/// <summary>The JSON of one "$req:PATH", "$kept:CLASS.PATH" or "$seed:NAME"; null when it has no value.</summary>
		string Resolve(string reference, int depth, object request)
		{
			if (reference.StartsWith("$seed:"))
			{
				string path = Path.Combine(Folder, reference.Substring("$seed:".Length) + ".json");
				if (!File.Exists(path)) throw new FileNotFoundException("seed part not found: " + path);
				return Expand(File.ReadAllText(path, Encoding.UTF8), depth + 1, request);
			}
			object value = null;
			if (reference.StartsWith("$req:"))
			{
				value = request == null ? null : Lookup(request, reference.Substring("$req:".Length));
			}
			else if (reference.StartsWith("$kept:"))
			{
				string keptPath = requestCondition.Replace(reference.Substring("$kept:".Length), m => "[" + m.Groups[1].Value + "=" + Text(request == null ? null : Lookup(request, m.Groups[2].Value)) + "]");
				string[] classAndPath = keptPath.Split(new[] { '.' }, 2);
				lock (kept)
				{
					List<object> list;
					if (kept.TryGetValue(classAndPath[0], out list))
					{
						for (int i = list.Count - 1; i >= 0 && value == null; i--)
						{
							value = classAndPath.Length < 2 ? list[i] : Lookup(list[i], classAndPath[1]);
						}
					}
				}
			}
			else if (reference.StartsWith("$when:"))
			{
				lock (kept)
				{
					List<object> list;
					if (kept.TryGetValue(reference.Substring("$when:".Length), out list)) value = keptAt[list[list.Count - 1]];
				}
			}
			else if (reference.StartsWith("$all:"))
			{
				double total = 0;
				foreach (string signed in reference.Substring("$all:".Length).Split('+'))
				{
					Match w = allWeight.Match(signed);
					double weight = (w.Groups[1].Success ? -1 : 1) * (w.Groups[2].Success ? double.Parse(w.Groups[2].Value, CultureInfo.InvariantCulture) : 1);
					string part = w.Groups[3].Value;
					double number;
					if (double.TryParse(part, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
					{
						total += weight * number;
						continue;
					}
					if (part.StartsWith("$seed:"))
					{
						total += weight * JsonSerializer.Deserialize<double>(Resolve(part, depth, request), Json);
						continue;
					}
					Match m = allStep.Match(part);
					if (!m.Success) throw new InvalidDataException("bad reference " + reference);
					List<object> list;
					lock (kept) list = kept.TryGetValue(m.Groups[1].Value, out list) ? new List<object>(list) : new List<object>();
					foreach (object r in list)
					{
						if (allCondition.Matches(m.Groups[2].Value).Cast<Match>().Any(c => Text(ConditionValue(r, c.Groups[1].Value)) != c.Groups[2].Value)) continue;
						object v = !m.Groups[3].Success ? 1 : Lookup(r, m.Groups[3].Value);
						if (v is IConvertible && !(v is string) && !(v is bool)) total += weight * Convert.ToDouble(v, CultureInfo.InvariantCulture);
					}
				}
				value = total;
			}
			else throw new InvalidDataException("not a reference: " + reference);
			if (value is double)
			{
				double sum = (double)value;
				return sum == Math.Floor(sum) ? ((long)sum).ToString(CultureInfo.InvariantCulture) : sum.ToString("R", CultureInfo.InvariantCulture);
			}
			return value == null ? null : JsonSerializer.Serialize(value, value.GetType(), Json);
		}

		/// <summary>The value at PATH in a kept request, or for "^CLASS.PATH" in the latest CLASS request kept before it.</summary>
		object ConditionValue(object request, string path)
		{
			if (!path.StartsWith("^")) return Lookup(request, path);
			string[] classAndPath = path.Substring(1).Split(new[] { '.' }, 2);
			lock (kept)
			{
				List<object> list;
				object before = kept.TryGetValue(classAndPath[0], out list) ? list.LastOrDefault(x => keptOrder[x] < keptOrder[request]) : null;
				return before == null ? null : Lookup(before, classAndPath[1]);
			}
		}

		/// <summary>The value at path in root (see the top of this file); null when there is none.</summary>
		static object Lookup(object root, string path)
		{
			List<object> values = new List<object> { root };
			bool gathered = false;
			foreach (string step in path.Split('.'))
			{
				Match m = pathStep.Match(step);
				if (!m.Success) throw new InvalidDataException("bad path " + path);
				string name = m.Groups[1].Value;
				int index;
				bool isIndex = int.TryParse(name, out index);
				List<object> next = new List<object>();
				foreach (object v in values)
				{
					IList list = v as IList;
					if (isIndex)
					{
						if (list != null && index < list.Count) next.Add(list[index]);
						continue;
					}
					if (list != null) gathered = true;
					foreach (object item in list ?? new[] { v })
					{
						PropertyInfo field = item == null ? null : item.GetType().GetProperty(name);
						if (field != null) next.Add(field.GetValue(item));
					}
				}
				foreach (Match c in stepCondition.Matches(m.Groups[2].Value))
				{
					Func<object, bool> holds = o =>
					{
						PropertyInfo field = o == null ? null : o.GetType().GetProperty(c.Groups[1].Value);
						return field != null && Text(field.GetValue(o)) == c.Groups[2].Value;
					};
					next = next.Where(v => v is IList || holds(v)).Select(v => v is IList ? ((IList)v).Cast<object>().Where(holds).ToList() : v).ToList();
				}
				values = next.Where(v => v != null && !"".Equals(v)).ToList();
			}
			if (values.Count == 0) return null;
			if (!gathered) return values[0];
			if (values.All(v => v is IConvertible && !(v is string) && !(v is bool))) return values.Sum(v => Convert.ToDouble(v, CultureInfo.InvariantCulture));
			return values;
		}

		/// <summary>A value as text: a number, a string, an enum's name.</summary>
		static string Text(object value)
		{
			if (value == null) return "";
			string json = JsonSerializer.Serialize(value, value.GetType(), Json);
			return json.StartsWith("\"") ? JsonSerializer.Deserialize<string>(json) : json;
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
		/// A pushed one (keep) is kept as a request is, for "$kept:" (an application pushed, then accepted).
		/// </summary>
		public DataNotifyData Notify(string name, string json, bool keep = false)
		{
			Type type = NotifyType(name);
			if (type == null) throw new ArgumentException("no notify class " + name);
			string typeName = NotifyTypeName(type.Name);
			DataNotifyType kind;
			if (!Enum.TryParse(typeName, out kind)) throw new ArgumentException("no DataNotifyType." + typeName + " for " + type.Name);
			if (string.IsNullOrWhiteSpace(json)) json = ReadSeed(Path.Combine("notify", type.Name + ".json"));
			object body = string.IsNullOrWhiteSpace(json) ? Activator.CreateInstance(type) : JsonSerializer.Deserialize(Expand(json, 0), type, Json);
			if (keep) Keep(body);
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
