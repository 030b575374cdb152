using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Vectors and colours written in the config tables as JSON: an array of numbers such as
/// "[0,2.5,4]" (or an object with x, y, z / r, g, b, a fields). Components the text leaves out are
/// 0 (a colour's alpha 1); text that is empty or not JSON gives zero (white for a colour).
/// </summary>
public static class JsonUtils
{
	public static Vector2 JsonToVector2(string json)
	{
		float[] v = ToFloats(json, new[] { "x", "y" }, 0f);
		return v == null ? Vector2.zero : new Vector2(v[0], v[1]);
	}

	public static Vector3 JsonToVector3(this string json)
	{
		float[] v = ToFloats(json, new[] { "x", "y", "z" }, 0f);
		return v == null ? Vector3.zero : new Vector3(v[0], v[1], v[2]);
	}

	/// <summary>
	/// Channels from 0 to 1, as a Color holds them.
	/// </summary>
	public static Color JsonToColor(string json)
	{
		float[] v = ToFloats(json, new[] { "r", "g", "b", "a" }, 1f);
		return v == null ? Color.white : new Color(v[0], v[1], v[2], v[3]);
	}

	/// <summary>
	/// The numbers of the JSON array (or of the named object fields), as many as names; a missing
	/// component is 0, a missing last one (alpha) is lastDefault. Null when json is not JSON.
	/// </summary>
	private static float[] ToFloats(string json, string[] names, float lastDefault)
	{
		object parsed;
		if (string.IsNullOrEmpty(json) || !SimpleJson.SimpleJson.TryDeserializeObject(json.Trim(), out parsed))
		{
			return null;
		}
		float[] result = new float[names.Length];
		result[names.Length - 1] = names.Length == 4 ? lastDefault : 0f;

		IList<object> array = parsed as IList<object>;
		IDictionary<string, object> obj = parsed as IDictionary<string, object>;
		for (int i = 0; i < names.Length; i++)
		{
			object value = null;
			if (array != null && i < array.Count)
			{
				value = array[i];
			}
			else if (obj != null && !obj.TryGetValue(names[i], out value))
			{
				value = null;
			}
			if (value != null)
			{
				result[i] = Convert.ToSingle(value, CultureInfo.InvariantCulture);
			}
		}
		return result;
	}
}
