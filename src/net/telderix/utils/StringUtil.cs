using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.utils
{
	/// <summary>
	/// Conversions of values to and from text. Config cells hold lists as "1,2,3" or "[1,2,3]"
	/// and tables as "[[1,2],[3,4]]", "1,2;3,4" or "1,2|3,4".
	/// </summary>
	public static class StringUtil
	{
		static readonly char[] LIST_SEPARATORS = new char[] { ',', ';', '|', '[', ']', '"', ' ', '\t', '\r', '\n' };

		/// <summary>The object written as XML, for logs; "null" for none, its ToString when XML cannot hold it.</summary>
		public static string toXML<T>(this T obj)
		{
			if (obj == null)
			{
				return "null";
			}
			try
			{
				XmlSerializer serializer = new XmlSerializer(obj.GetType());
				using (StringWriter writer = new StringWriter())
				{
					serializer.Serialize(writer, obj);
					return writer.ToString();
				}
			}
			catch (Exception)
			{
				return obj.ToString();
			}
		}

		/// <summary>The text as an int; 0 when it is not one.</summary>
		public static int ToInteger(this string s)
		{
			return toInt(s, 0);
		}

		public static bool IsInteger(string s)
		{
			long l;
			return s != null && long.TryParse(s.Trim(), out l);
		}

		public static int toInt(string s, int def)
		{
			int i;
			return s != null && int.TryParse(s.Trim(), out i) ? i : def;
		}

		public static long toLong(string s, long def)
		{
			long l;
			return s != null && long.TryParse(s.Trim(), out l) ? l : def;
		}

		public static float toFloat(string s, float def = 0f)
		{
			float f;
			return s != null && float.TryParse(s.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out f) ? f : def;
		}

		/// <summary>Every number in a list cell, in order; empty for null or empty text.</summary>
		public static int[] ToInt32Array(this string s)
		{
			long[] longs = ToInt64Array(s);
			int[] result = new int[longs.Length];
			for (int i = 0; i < longs.Length; i++)
			{
				result[i] = (int)longs[i];
			}
			return result;
		}

		public static long[] ToInt64Array(string s)
		{
			List<long> result = new List<long>();
			if (string.IsNullOrEmpty(s))
			{
				return result.ToArray();
			}
			string[] tokens = s.Split(LIST_SEPARATORS, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < tokens.Length; i++)
			{
				long l;
				if (long.TryParse(tokens[i], out l))
				{
					result.Add(l);
				}
			}
			return result.ToArray();
		}

		/// <summary>Every number in a list cell as a float, in order, e.g. "1.5,20,90"; empty for null or empty text.</summary>
		public static float[] ToSingleArray(this string s)
		{
			List<float> result = new List<float>();
			if (string.IsNullOrEmpty(s))
			{
				return result.ToArray();
			}
			string[] tokens = s.Split(LIST_SEPARATORS, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < tokens.Length; i++)
			{
				float f;
				if (float.TryParse(tokens[i], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out f))
				{
					result.Add(f);
				}
			}
			return result.ToArray();
		}

		/// <summary>The rows of a table cell, each as its numbers.</summary>
		public static int[][] ToInt32Array2d(this string s)
		{
			string[] rows = SplitRows(s);
			int[][] result = new int[rows.Length][];
			for (int i = 0; i < rows.Length; i++)
			{
				result[i] = ToInt32Array(rows[i]);
			}
			return result;
		}

		public static long[][] ToInt64Array2d(string s)
		{
			string[] rows = SplitRows(s);
			long[][] result = new long[rows.Length][];
			for (int i = 0; i < rows.Length; i++)
			{
				result[i] = ToInt64Array(rows[i]);
			}
			return result;
		}

		/// <summary>
		/// Rows of a table cell: the innermost [...] groups when there are any, else the parts
		/// between '|' (or ';' when there is no '|').
		/// </summary>
		static string[] SplitRows(string s)
		{
			if (string.IsNullOrEmpty(s))
			{
				return new string[0];
			}
			MatchCollection groups = Regex.Matches(s, @"\[([^\[\]]*)\]");
			if (groups.Count > 0)
			{
				string[] rows = new string[groups.Count];
				for (int i = 0; i < groups.Count; i++)
				{
					rows[i] = groups[i].Groups[1].Value;
				}
				return rows;
			}
			char separator = s.IndexOf('|') >= 0 ? '|' : ';';
			return s.Split(new char[] { separator }, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// The items of a list cell ("a,b" or ["a","b"], nested brackets flattened), unquoted and
		/// trimmed; an empty item becomes def. Empty for null or empty text.
		/// </summary>
		public static string[] ToStringArray(string s, string def)
		{
			if (string.IsNullOrEmpty(s) || s.Trim().Length == 0)
			{
				return new string[0];
			}
			string[] items = s.Replace("[", string.Empty).Replace("]", string.Empty).Split(',');
			for (int i = 0; i < items.Length; i++)
			{
				items[i] = items[i].Trim().Trim('"').Trim();
				if (items[i].Length == 0)
				{
					items[i] = def;
				}
			}
			return items;
		}

		/// <summary>"key;value|key;value" as int pairs, e.g. "201;100|5001;2" (currency 201 x100, item 5001 x2).</summary>
		public static List<KeyValuePair<int, int>> ToListOfKeyPair(string s)
		{
			List<KeyValuePair<int, int>> result = new List<KeyValuePair<int, int>>();
			if (string.IsNullOrEmpty(s))
			{
				return result;
			}
			string[] pairs = s.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < pairs.Length; i++)
			{
				string[] kv = pairs[i].Split(';');
				if (kv.Length >= 2)
				{
					result.Add(new KeyValuePair<int, int>(ToInteger(kv[0]), ToInteger(kv[1])));
				}
			}
			return result;
		}

		/// <summary>A list for logs: "[a,b,c]", "null" for none.</summary>
		public static string ToString<T>(IEnumerable<T> list)
		{
			if (list == null)
			{
				return "null";
			}
			StringBuilder sb = new StringBuilder("[");
			bool first = true;
			foreach (T item in list)
			{
				if (!first)
				{
					sb.Append(',');
				}
				first = false;
				sb.Append(item == null ? "null" : item.ToString());
			}
			return sb.Append(']').ToString();
		}

		public static string ObjectArrayToString(object[] args)
		{
			return ToString<object>(args);
		}

		/// <summary>"#RRGGBB" or "RRGGBBAA" (the # optional) as a colour; white when it is not one.</summary>
		public static Color HexToColor(string hex)
		{
			string h = hex == null ? string.Empty : hex.Trim().TrimStart('#');
			if (h.Length != 6 && h.Length != 8)
			{
				return new Color(1f, 1f, 1f, 1f);
			}
			try
			{
				byte r = Convert.ToByte(h.Substring(0, 2), 16);
				byte g = Convert.ToByte(h.Substring(2, 2), 16);
				byte b = Convert.ToByte(h.Substring(4, 2), 16);
				byte a = h.Length == 8 ? Convert.ToByte(h.Substring(6, 2), 16) : (byte)255;
				return new Color(r / 255f, g / 255f, b / 255f, a / 255f);
			}
			catch (FormatException)
			{
				return new Color(1f, 1f, 1f, 1f);
			}
		}

		/// <summary>
		/// Config text as Unity rich text: the colour marks "[rrggbb]text[-]" become
		/// "&lt;color=#rrggbb&gt;text&lt;/color&gt;" (or are dropped when removeColor), and a
		/// written "\n" becomes a line break.
		/// </summary>
		public static string TryParse2UnityRichText(string text, bool removeColor)
		{
			if (string.IsNullOrEmpty(text))
			{
				return text;
			}
			string result = text.Replace("\\n", "\n");
			result = Regex.Replace(result, @"\[([0-9a-fA-F]{6}(?:[0-9a-fA-F]{2})?)\]", m => removeColor ? string.Empty : "<color=#" + m.Groups[1].Value + ">");
			result = result.Replace("[-]", removeColor ? string.Empty : "</color>");
			return result;
		}

		/// <summary>
		/// Json kept as the hex of its gzipped UTF-8 bytes, unpacked; text that already is json (or
		/// is not such hex) comes back as it is.
		/// </summary>
		public static string TryZipedHex2Json(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return text;
			}
			string trimmed = text.Trim();
			if (trimmed.StartsWith("{") || trimmed.StartsWith("["))
			{
				return text;
			}
			try
			{
				return Encoding.UTF8.GetString(GzipUtil.unGzip(ProtoBufUtil.hex2Bytes(trimmed)));
			}
			catch (Exception)
			{
				return text;
			}
		}
	}
}
