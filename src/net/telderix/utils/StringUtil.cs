using System.IO;
using System.Xml.Serialization;

namespace net.telderix.utils
{
	/// <summary>
	/// Conversions of values to and from text.
	/// </summary>
	public class StringUtil
	{
		/// <summary>The object written as XML, for logs; "null" for none.</summary>
		public static string toXML<T>(T obj)
		{
			if (obj == null)
			{
				return "null";
			}
			XmlSerializer serializer = new XmlSerializer(obj.GetType());
			using (StringWriter writer = new StringWriter())
			{
				serializer.Serialize(writer, obj);
				return writer.ToString();
			}
		}
	}
}
