// Stand-in for the game's config export: builds the client's DbbeansConfig4Proto from the readable
// rows in data/config (one file a table, <Table>.json = a JSON array of rows of <Table>4Proto, e.g.
// TcommCommconf.json), with the client's own classes, and writes StreamingAssets/ProtoBufBytes/
// DbbeansConfig4Proto.bytes; and one file a language after the first (DbbeansConfig4Proto.<lang>.bytes),
// where the rows of data/config/<lang>/<Table>.json (that language's texts) take the place of the rows
// of the same id.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace GameServer
{
	public static class ConfigBuilder
	{
		public const string BytesPath = "StreamingAssets/ProtoBufBytes/DbbeansConfig4Proto.bytes";

		/// <summary>The config holding every table that has a file in the folder (none when there is no folder), in the language's rows where it has its own (lang: a subfolder; null: none).</summary>
		public static DbbeansConfig4Proto Build(string configFolder, string lang = null)
		{
			DbbeansConfig4Proto config = new DbbeansConfig4Proto();
			if (!Directory.Exists(configFolder)) return config;
			PropertyInfo[] tables = typeof(DbbeansConfig4Proto).GetProperties();
			foreach (string file in Directory.GetFiles(configFolder, "*.json").OrderBy(f => f, StringComparer.Ordinal))
			{
				string table = Path.GetFileNameWithoutExtension(file);
				PropertyInfo prop = tables.FirstOrDefault(p => p.PropertyType.Name == table + "4ProtoArray");
				if (prop == null) throw new InvalidDataException(file + ": DbbeansConfig4Proto has no table " + table + "4ProtoArray");
				object array = Activator.CreateInstance(prop.PropertyType);
				PropertyInfo items = prop.PropertyType.GetProperties().First(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>));
				Type listType = items.PropertyType;
				IList target = (IList)items.GetValue(array);
				foreach (object row in Rows(file, listType)) target.Add(row);
				string translated = lang == null ? null : Path.Combine(configFolder, lang, Path.GetFileName(file));
				if (translated != null && File.Exists(translated))
				{
					PropertyInfo id = listType.GetGenericArguments()[0].GetProperty("id");
					foreach (object row in Rows(translated, listType))
					{
						int at = target.Cast<object>().ToList().FindIndex(r => id.GetValue(r).Equals(id.GetValue(row)));
						if (at >= 0) target[at] = row;
						else target.Add(row);
					}
				}
				prop.SetValue(config, array);
			}
			return config;
		}

		static IList Rows(string file, Type listType)
		{
			try
			{
				return (IList)JsonSerializer.Deserialize(File.ReadAllText(file, Encoding.UTF8), listType, Seeds.Json);
			}
			catch (JsonException e)
			{
				throw new InvalidDataException(file + ": " + e.Message, e);
			}
		}

		/// <summary>Builds the config from dataFolder/config and writes it to dataFolder/StreamingAssets/...; returns the file written.</summary>
		public static string Write(string dataFolder)
		{
			DbbeansConfig4Proto config = Build(Path.Combine(dataFolder, "config"));
			string path = Path.Combine(dataFolder, BytesPath);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			byte[] bytes = Frames.Serialize(config);
			WriteIfChanged(path, bytes);
			// A language other than the first reads DbbeansConfig4Proto.<lang>.bytes
			// (CaltariaLangUtil.GetBytesPathByLang): the rows with that language's own rows.
			foreach (string lang in Telderix.Common.CaltariaLangUtil.supportLangs.Skip(1))
			{
				WriteIfChanged(Path.ChangeExtension(path, lang + ".bytes"), Frames.Serialize(Build(Path.Combine(dataFolder, "config"), lang)));
			}
			return path;
		}

		static void WriteIfChanged(string path, byte[] bytes)
		{
			// Written only when changed, so an unchanged build leaves the file as it was; written
			// beside it and moved in, so a reader never sees half a file.
			if (!File.Exists(path) || !File.ReadAllBytes(path).AsSpan().SequenceEqual(bytes))
			{
				string tmp = path + "." + Environment.ProcessId + ".tmp";
				File.WriteAllBytes(tmp, bytes);
				File.Move(tmp, path, true);
			}
		}
	}
}
