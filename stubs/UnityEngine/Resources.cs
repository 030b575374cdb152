// Stand-in for the Unity engine's Resources and AssetBundle: art is not written, so a prefab load
// gives a blank placeholder (a GameObject made blank) and a sprite, texture, clip, font or
// material load a plain object of that type; a TextAsset is read from the data folder
// (Resources/<path> with .txt/.bytes/.json/.xml/.csv tried) when it is there, else null. The same
// path gives the same object each time, as in the engine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly string[] textExtensions = { "", ".txt", ".bytes", ".json", ".xml", ".csv" };
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		/// <summary>The bytes of a text asset under the data folder's Resources, or null.</summary>
		internal static byte[] ReadText(string path)
		{
			if (string.IsNullOrEmpty(path)) return null;
			string basePath = Path.Combine(Application.dataFolder, "Resources", path.TrimStart('/'));
			foreach (string ext in textExtensions)
			{
				if (File.Exists(basePath + ext)) return File.ReadAllBytes(basePath + ext);
			}
			return null;
		}

		/// <summary>Whether name is a prefab of its own: the game's manifest (Resources/manifest, "name,path" lines) lists it.</summary>
		internal static bool IsOwnAsset(string name)
		{
			byte[] manifest = ReadText("manifest");
			if (manifest == null) return false;
			foreach (string line in System.Text.Encoding.UTF8.GetString(manifest).Split('\n'))
			{
				if (line.StartsWith(name + ",")) return true;
			}
			return false;
		}

		/// <summary>The listed parts of the prefab named (Resources/parts.txt, "Prefab/child/path[,Script]" lines): child path and script ("" when none); "Prefab,tag=T": the prefab's own tag ("" path).</summary>
		internal static IEnumerable<KeyValuePair<string, string>> PartsOf(string prefab)
		{
			byte[] parts = ReadText("parts");
			if (parts == null) yield break;
			foreach (string line in System.Text.Encoding.UTF8.GetString(parts).Split('\n'))
			{
				string l = line.Trim();
				int comma = l.LastIndexOf(',');
				if (comma < 0) comma = l.Length;
				if (l.StartsWith(prefab + ",")) yield return new KeyValuePair<string, string>("", l.Substring(comma + 1).Trim());
				else if (l.StartsWith(prefab + "/") && comma > prefab.Length + 1) yield return new KeyValuePair<string, string>(l.Substring(prefab.Length + 1, comma - prefab.Length - 1), comma < l.Length ? l.Substring(comma + 1).Trim() : "");
			}
		}

		/// <summary>A placeholder of the asked type for an asset that is not written (null for a text asset that is not there).</summary>
		internal static Object Placeholder(string path, Type type)
		{
			string name = Path.GetFileNameWithoutExtension(path ?? "");
			if (type == typeof(TextAsset))
			{
				byte[] data = ReadText(path);
				return data == null ? null : new TextAsset(data) { name = name };
			}
			if (type == null || type == typeof(Object))
			{
				byte[] data = ReadText(path);
				if (data != null) return new TextAsset(data) { name = name };
				return GameObject.BlankAsset(name);
			}
			if (type == typeof(GameObject)) return GameObject.BlankAsset(name);
			if (typeof(Component).IsAssignableFrom(type))
			{
				GameObject go = GameObject.BlankAsset(name);
				return type.IsAbstract ? null : go.GetComponent(type);
			}
			Object o;
			if (type == typeof(Material)) o = new Material(Shader.Find(name));
			else if (type == typeof(Texture) || type == typeof(Texture2D)) o = new Texture2D(2, 2);
			else if (type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null) return null;
			else o = (Object)Activator.CreateInstance(type);
			o.name = name;
			return o;
		}

		static string loadedFrom;

		/// <summary>The object that path gave before (assets loaded from another data folder are forgotten).</summary>
		static Object Cached(string path, Type type)
		{
			string key = (type == null ? "" : type.FullName) + "|" + path;
			lock (loaded)
			{
				if (loadedFrom != Application.dataFolder) { loaded.Clear(); loadedFrom = Application.dataFolder; }
				Object o;
				if (loaded.TryGetValue(key, out o) && o) return o;
				o = Placeholder(path, type);
				if (!ReferenceEquals(o, null)) loaded[key] = o;
				return o;
			}
		}

		public static Object Load(string path) { return Cached(path, null); }
		public static Object Load(string path, Type systemTypeInstance) { return Cached(path, systemTypeInstance); }
		public static T Load<T>(string path) where T : Object { return Cached(path, typeof(T)) as T; }
		/// <summary>The assets at path: the one placeholder (or text asset) that a load there gives, none when there is none.</summary>
		public static T[] LoadAll<T>(string path) where T : Object
		{
			T one = Load<T>(path);
			return one == null ? new T[0] : new[] { one };
		}

		public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
		public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }
		public static ResourceRequest LoadAsync(string path, Type type)
		{
			ResourceRequest r = new ResourceRequest(Cached(path, type == typeof(Object) ? null : type));
			r.Complete();
			return r;
		}

		public static T[] FindObjectsOfTypeAll<T>() where T : Object { return FindObjectsOfTypeAll(typeof(T)).Cast<T>().ToArray(); }
		public static Object[] FindObjectsOfTypeAll(Type type)
		{
			List<Object> found = new List<Object>();
			lock (loaded) found.AddRange(loaded.Values.Where(o => o && type.IsInstanceOfType(o)));
			foreach (GameObject go in Engine.AllGameObjects())
			{
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (Component c in go.components) if (!c.destroyed && type.IsInstanceOfType(c)) found.Add(c);
			}
			return found.Distinct().ToArray();
		}

		public static void UnloadAsset(Object assetToUnload) { }
		public static AsyncOperation UnloadUnusedAssets()
		{
			AsyncOperation op = new AsyncOperation();
			op.Complete();
			return op;
		}
	}

	public class ResourceRequest : AsyncOperation
	{
		readonly Object loadedAsset;
		internal ResourceRequest(Object asset) { loadedAsset = asset; }
		public Object asset { get { return loadedAsset; } }
	}

	/// <summary>A bundle of assets that are not written: its loads give the same placeholders as Resources.</summary>
	public class AssetBundle : Object
	{
		readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

		internal AssetBundle(string name) { this.name = name; }

		/// <summary>The bundle at path; its assets are not written, so a bundle that is not there loads as a blank one too.</summary>
		public static AssetBundle LoadFromFile(string path) { return new AssetBundle(Path.GetFileName(path)); }
		public static AssetBundle LoadFromFile(string path, uint crc) { return LoadFromFile(path); }
		public static AssetBundle LoadFromFile(string path, uint crc, ulong offset) { return LoadFromFile(path); }
		public bool Contains(string name) { return true; }

		public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
		public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name, typeof(T)) as T; }
		public Object LoadAsset(string name, Type type)
		{
			string key = type.FullName + "|" + name;
			Object o;
			if (assets.TryGetValue(key, out o) && o) return o;
			o = Resources.Placeholder(name, type == typeof(Object) ? null : type);
			if (!ReferenceEquals(o, null)) assets[key] = o;
			return o;
		}
		public void Unload(bool unloadAllLoadedObjects)
		{
			if (unloadAllLoadedObjects) foreach (Object o in assets.Values) o.destroyed = true;
			assets.Clear();
			destroyed = true;
		}
	}

	public class ScriptableObject : Object
	{
		public static ScriptableObject CreateInstance(Type type) { return (ScriptableObject)Activator.CreateInstance(type, true); }
		public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
	}
}
