// Stand-in for the Unity engine's JsonUtility: public fields and [SerializeField] fields (not
// properties), written and read as the engine does, through System.Text.Json.
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
	public static class JsonUtility
	{
		static readonly JsonSerializerOptions compact = Options(false), pretty = Options(true);

		static JsonSerializerOptions Options(bool indented)
		{
			DefaultJsonTypeInfoResolver resolver = new DefaultJsonTypeInfoResolver();
			resolver.Modifiers.Add(FieldsOnly);
			return new JsonSerializerOptions { WriteIndented = indented, TypeInfoResolver = resolver };
		}

		static void FieldsOnly(JsonTypeInfo info)
		{
			// Lists, arrays and dictionaries keep System.Text.Json's default handling, so a
			// Dictionary field is written and read here, while Unity's JsonUtility skips
			// dictionaries.
			if (info.Kind != JsonTypeInfoKind.Object || info.Type.IsPrimitive) return;
			info.Properties.Clear();
			for (Type t = info.Type; t != null && t != typeof(object) && t != typeof(Object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					bool serialized = f.IsPublic ? !f.IsNotSerialized && !f.IsInitOnly : f.IsDefined(typeof(SerializeField), false);
					if (!serialized) continue;
					FieldInfo field = f;
					JsonPropertyInfo p = info.CreateJsonPropertyInfo(f.FieldType, f.Name);
					p.Get = o => field.GetValue(o);
					p.Set = (o, v) => field.SetValue(o, v);
					info.Properties.Add(p);
				}
			}
		}

		public static string ToJson(object obj) { return ToJson(obj, false); }
		public static string ToJson(object obj, bool prettyPrint)
		{
			if (obj == null) return "";
			return JsonSerializer.Serialize(obj, obj.GetType(), prettyPrint ? pretty : compact);
		}
		public static T FromJson<T>(string json) { return (T)FromJson(json, typeof(T)); }
		public static object FromJson(string json, Type type)
		{
			if (string.IsNullOrEmpty(json)) return null;
			return JsonSerializer.Deserialize(json, type, compact);
		}
	}
}
