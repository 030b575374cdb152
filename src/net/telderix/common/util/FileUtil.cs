using System.IO;

namespace net.telderix.common.util
{
	/// <summary>
	/// File access for the game's own files; writing makes the folder when it is missing.
	/// </summary>
	public class FileUtil
	{
		public static void WriteAllBytes(string path, byte[] bytes)
		{
			string dir = Path.GetDirectoryName(path);
			if (!string.IsNullOrEmpty(dir))
			{
				Directory.CreateDirectory(dir);
			}
			File.WriteAllBytes(path, bytes);
		}

		/// <summary>Null when the file is not there.</summary>
		public static byte[] ReadAllBytes(string path)
		{
			return File.Exists(path) ? File.ReadAllBytes(path) : null;
		}

		/// <summary>Null when the file is not there.</summary>
		public static string ReadAllText(string path)
		{
			return File.Exists(path) ? File.ReadAllText(path) : null;
		}

		public static bool Exists(string path)
		{
			return File.Exists(path);
		}

		public static void Delete(string path)
		{
			File.Delete(path);
		}
	}
}
