// Stand-in for the SimpleJson library: JsonObject, JsonArray and SimpleJson.SimpleJson (parse, write, map onto classes), reading and writing through System.Text.Json; only the members that the project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace SimpleJson
{
	/// <summary>A JSON object: names to values (JsonObject, JsonArray, string, long, double, bool or null), in the order they were added.</summary>
	public class JsonObject : IDictionary<string, object>
	{
		readonly Dictionary<string, object> members = new Dictionary<string, object>();
		readonly List<string> order = new List<string>();

		/// <summary>The value of the index-th member.</summary>
		public object this[int index]
		{
			get { return members[order[index]]; }
		}

		public object this[string key]
		{
			get { return members[key]; }
			set
			{
				if (!members.ContainsKey(key)) order.Add(key);
				members[key] = value;
			}
		}

		public void Add(string key, object value)
		{
			members.Add(key, value);
			order.Add(key);
		}

		public bool ContainsKey(string key) { return members.ContainsKey(key); }

		public bool Remove(string key)
		{
			order.Remove(key);
			return members.Remove(key);
		}

		public bool TryGetValue(string key, out object value) { return members.TryGetValue(key, out value); }

		public ICollection<string> Keys { get { return order.ToArray(); } }

		public ICollection<object> Values
		{
			get
			{
				List<object> values = new List<object>(order.Count);
				foreach (string k in order) values.Add(members[k]);
				return values;
			}
		}

		public int Count { get { return members.Count; } }
		public bool IsReadOnly { get { return false; } }

		public void Add(KeyValuePair<string, object> item) { Add(item.Key, item.Value); }

		public void Clear()
		{
			members.Clear();
			order.Clear();
		}

		public bool Contains(KeyValuePair<string, object> item)
		{
			object v;
			return members.TryGetValue(item.Key, out v) && Equals(v, item.Value);
		}

		public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
		{
			foreach (KeyValuePair<string, object> kv in this) array[arrayIndex++] = kv;
		}

		public bool Remove(KeyValuePair<string, object> item) { return Contains(item) && Remove(item.Key); }

		public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
		{
			foreach (string k in order.ToArray()) yield return new KeyValuePair<string, object>(k, members[k]);
		}

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

		/// <summary>The object written as JSON.</summary>
		public override string ToString() { return SimpleJson.SerializeObject(this); }
	}

	/// <summary>A JSON array.</summary>
	public class JsonArray : List<object>
	{
		public JsonArray() { }
		public JsonArray(int capacity) : base(capacity) { }

		/// <summary>The array written as JSON.</summary>
		public override string ToString() { return SimpleJson.SerializeObject(this); }
	}

	public static class SimpleJson
	{
		static readonly JsonWriterOptions writerOptions = new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		/// <summary>Parses JSON into JsonObject, JsonArray, string, long (a number without fraction or exponent), double, bool or null.</summary>
		public static object DeserializeObject(string json)
		{
			object obj;
			if (TryDeserializeObject(json, out obj)) return obj;
			throw new SerializationException("Invalid JSON string");
		}

		public static bool TryDeserializeObject(string json, out object obj)
		{
			obj = null;
			// In this stub a null string fails, so DeserializeObject(null) throws
			// SerializationException; SimpleJson itself returns true with a null object for null.
			if (json == null) return false;
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(json))
				{
					obj = FromElement(doc.RootElement);
				}
				return true;
			}
			catch (JsonException)
			{
				return false;
			}
		}

		/// <summary>Parses JSON and maps it onto T: public fields and settable public properties by their exact names, numbers and strings converted to the member's type.</summary>
		public static T DeserializeObject<T>(string json)
		{
			return (T)ToType(DeserializeObject(json), typeof(T));
		}

		public static string SerializeObject(object json)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				using (Utf8JsonWriter writer = new Utf8JsonWriter(stream, writerOptions))
				{
					Write(writer, json);
				}
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}

		static object FromElement(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					JsonObject obj = new JsonObject();
					foreach (JsonProperty p in e.EnumerateObject()) obj[p.Name] = FromElement(p.Value);
					return obj;
				case JsonValueKind.Array:
					JsonArray array = new JsonArray(e.GetArrayLength());
					foreach (JsonElement item in e.EnumerateArray()) array.Add(FromElement(item));
					return array;
				case JsonValueKind.String:
					return e.GetString();
				case JsonValueKind.Number:
					string raw = e.GetRawText();
					long l;
					if (raw.IndexOfAny(new[] { '.', 'e', 'E' }) < 0 && long.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) return l;
					return double.Parse(raw, NumberStyles.Float, CultureInfo.InvariantCulture);
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}

		static void Write(Utf8JsonWriter w, object value)
		{
			if (value == null) { w.WriteNullValue(); return; }
			string s = value as string;
			if (s != null) { w.WriteStringValue(s); return; }
			if (value is bool) { w.WriteBooleanValue((bool)value); return; }
			if (value is char) { w.WriteStringValue(value.ToString()); return; }
			if (value is Enum) { w.WriteNumberValue(Convert.ToInt64(value, CultureInfo.InvariantCulture)); return; }
			if (value is long || value is int || value is short || value is sbyte || value is byte || value is ushort || value is uint)
			{
				w.WriteNumberValue(Convert.ToInt64(value, CultureInfo.InvariantCulture));
				return;
			}
			if (value is ulong) { w.WriteNumberValue((ulong)value); return; }
			if (value is double || value is float || value is decimal)
			{
				w.WriteNumberValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
				return;
			}
			if (value is DateTime) { w.WriteStringValue(((DateTime)value).ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss.FFFFFFF'Z'", CultureInfo.InvariantCulture)); return; }
			if (value is Guid || value is Uri) { w.WriteStringValue(value.ToString()); return; }
			IDictionary<string, object> dict = value as IDictionary<string, object>;
			if (dict != null)
			{
				w.WriteStartObject();
				foreach (KeyValuePair<string, object> kv in dict)
				{
					w.WritePropertyName(kv.Key);
					Write(w, kv.Value);
				}
				w.WriteEndObject();
				return;
			}
			IDictionary idict = value as IDictionary;
			if (idict != null)
			{
				w.WriteStartObject();
				foreach (DictionaryEntry kv in idict)
				{
					w.WritePropertyName(Convert.ToString(kv.Key, CultureInfo.InvariantCulture));
					Write(w, kv.Value);
				}
				w.WriteEndObject();
				return;
			}
			IEnumerable list = value as IEnumerable;
			if (list != null)
			{
				w.WriteStartArray();
				foreach (object item in list) Write(w, item);
				w.WriteEndArray();
				return;
			}
			// Any other object: its public fields and readable public properties.
			w.WriteStartObject();
			Type type = value.GetType();
			foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				w.WritePropertyName(f.Name);
				Write(w, f.GetValue(value));
			}
			foreach (PropertyInfo p in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
			{
				if (!p.CanRead || p.GetIndexParameters().Length > 0 || p.GetGetMethod() == null) continue;
				w.WritePropertyName(p.Name);
				Write(w, p.GetValue(value, null));
			}
			w.WriteEndObject();
		}

		static object ToType(object value, Type type)
		{
			if (type == typeof(object)) return value;
			Type underlying = Nullable.GetUnderlyingType(type);
			if (value == null)
			{
				return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
			}
			if (underlying != null) type = underlying;
			if (type.IsInstanceOfType(value) && !(value is JsonObject) && !(value is JsonArray)) return value;
			if (type == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
			if (type.IsEnum)
			{
				string name = value as string;
				return name != null ? Enum.Parse(type, name, true) : Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
			}
			if (type == typeof(Guid)) return new Guid(value.ToString());
			if (type == typeof(DateTime)) return DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
			if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);

			JsonArray array = value as JsonArray;
			if (array != null)
			{
				if (type.IsArray)
				{
					Type elementType = type.GetElementType();
					Array result = Array.CreateInstance(elementType, array.Count);
					for (int i = 0; i < array.Count; i++) result.SetValue(ToType(array[i], elementType), i);
					return result;
				}
				Type itemType = typeof(object);
				Type listType = type;
				if (type.IsGenericType)
				{
					itemType = type.GetGenericArguments()[0];
					if (type.IsInterface) listType = typeof(List<>).MakeGenericType(itemType);
				}
				IList list = (IList)Activator.CreateInstance(listType, true);
				foreach (object item in array) list.Add(ToType(item, itemType));
				return list;
			}

			JsonObject obj = value as JsonObject;
			if (obj != null)
			{
				if (type.IsGenericType && (typeof(IDictionary).IsAssignableFrom(type) || type.GetGenericTypeDefinition() == typeof(IDictionary<,>)))
				{
					Type[] args = type.GetGenericArguments();
					Type dictType = type.IsInterface ? typeof(Dictionary<,>).MakeGenericType(args) : type;
					IDictionary dict = (IDictionary)Activator.CreateInstance(dictType, true);
					foreach (KeyValuePair<string, object> kv in obj) dict[ToType(kv.Key, args[0])] = ToType(kv.Value, args[1]);
					return dict;
				}
				object result = Activator.CreateInstance(type, true);
				foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
				{
					object v;
					if (!f.IsInitOnly && obj.TryGetValue(f.Name, out v)) f.SetValue(result, ToType(v, f.FieldType));
				}
				foreach (PropertyInfo p in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
				{
					object v;
					if (p.GetSetMethod() != null && p.GetIndexParameters().Length == 0 && obj.TryGetValue(p.Name, out v)) p.SetValue(result, ToType(v, p.PropertyType), null);
				}
				return result;
			}
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
	}
}
