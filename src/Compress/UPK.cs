// Unpacks a downloaded update package (a zip) into a folder on a worker thread; callers poll finished/error.
using System;
using System.IO;
using System.IO.Compression;
using System.Threading;

namespace Compress
{
	public class UPK
	{
		/// <summary>True once the last unpack has ended, with or without error.</summary>
		public static volatile bool finished = true;
		/// <summary>The last unpack's failure message, or null when it succeeded.</summary>
		public static volatile string error;

		/// <summary>
		/// Extracts every file of the zip at filePath under outFolder (keeping its sub folders,
		/// overwriting older copies); progress gets the total and the unpacked byte counts.
		/// </summary>
		public static void UnPackFolderAsync(string filePath, string outFolder, ProgressDelegate progress)
		{
			finished = false;
			error = null;
			new Thread(() =>
			{
				try
				{
					using (ZipArchive zip = ZipFile.OpenRead(filePath))
					{
						long fileSize = 0;
						foreach (ZipArchiveEntry entry in zip.Entries)
						{
							fileSize += entry.Length;
						}
						long processSize = 0;
						byte[] buffer = new byte[64 * 1024];
						foreach (ZipArchiveEntry entry in zip.Entries)
						{
							string outPath = Path.Combine(outFolder, entry.FullName);
							if (string.IsNullOrEmpty(entry.Name))
							{
								Directory.CreateDirectory(outPath);
								continue;
							}
							Directory.CreateDirectory(Path.GetDirectoryName(outPath));
							using (Stream input = entry.Open())
							using (FileStream output = new FileStream(outPath, FileMode.Create, FileAccess.Write))
							{
								int read;
								while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
								{
									output.Write(buffer, 0, read);
									processSize += read;
									if (progress != null && fileSize > 0)
									{
										progress(fileSize, processSize);
									}
								}
							}
						}
					}
				}
				catch (Exception e)
				{
					error = e.Message;
				}
				finished = true;
			}) { IsBackground = true }.Start();
		}
	}
}
