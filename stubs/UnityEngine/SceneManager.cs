// Stand-in for the Unity engine's scenes: a scene is an empty root made active by name (scenes
// are not written); loading one removes the objects of the old one. An additive scene adds the
// blank root objects that the manifest names for it ("name,Scenes/SCENE").
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single = 0, Additive = 1 }

	public struct Scene
	{
		readonly string sceneName;
		internal Scene(string name) { sceneName = name; }
		public string name { get { return sceneName; } }
		public string path { get { return "Assets/Scenes/" + sceneName + ".unity"; } }
		public int buildIndex { get { return SceneManager.BuildIndex(sceneName); } }
		public bool isLoaded { get { return sceneName != null; } }
		public bool IsValid() { return sceneName != null; }
		public int rootCount { get { return GetRootGameObjects().Length; } }
		public GameObject[] GetRootGameObjects() { return Engine.RootsOf(sceneName).ToArray(); }
		public static bool operator ==(Scene a, Scene b) { return a.sceneName == b.sceneName; }
		public static bool operator !=(Scene a, Scene b) { return a.sceneName != b.sceneName; }
		public override bool Equals(object o) { return o is Scene && ((Scene)o).sceneName == sceneName; }
		public override int GetHashCode() { return sceneName == null ? 0 : sceneName.GetHashCode(); }
		public override string ToString() { return sceneName; }
	}

	public static class SceneManager
	{
		static readonly List<KeyValuePair<string, AsyncOperation>> pending = new List<KeyValuePair<string, AsyncOperation>>();
		static readonly List<string> buildScenes = new List<string>();

		/// <summary>A scene's build index: scenes are numbered in the order they are first seen.</summary>
		internal static int BuildIndex(string sceneName)
		{
			if (sceneName == null) return -1;
			lock (buildScenes)
			{
				int i = buildScenes.IndexOf(sceneName);
				if (i < 0) { buildScenes.Add(sceneName); i = buildScenes.Count - 1; }
				return i;
			}
		}

		public static event UnityEngine.Events.UnityAction<Scene, LoadSceneMode> sceneLoaded;
		public static event Action<Scene> sceneUnloaded;
		public static event Action<Scene, Scene> activeSceneChanged;

		public static int sceneCount { get { return 1; } }
		public static int sceneCountInBuildSettings { get { return 1; } }
		public static Scene GetActiveScene() { return new Scene(Engine.activeSceneName); }
		public static Scene GetSceneByName(string name) { return new Scene(name); }
		public static Scene GetSceneAt(int index) { return GetActiveScene(); }
		public static bool SetActiveScene(Scene scene) { return true; }

		public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
		/// <summary>As in the engine, the scene loads at the start of the next frame; an additive (empty) scene adds nothing.</summary>
		public static void LoadScene(string sceneName, LoadSceneMode mode)
		{
			if (mode == LoadSceneMode.Additive)
			{
				AddRootsOf(sceneName);
				if (sceneLoaded != null) sceneLoaded(new Scene(sceneName), LoadSceneMode.Additive);
				return;
			}
			pending.Add(new KeyValuePair<string, AsyncOperation>(sceneName, new AsyncOperation()));
		}
		public static void LoadScene(int sceneBuildIndex)
		{
			string name;
			lock (buildScenes) name = sceneBuildIndex >= 0 && sceneBuildIndex < buildScenes.Count ? buildScenes[sceneBuildIndex] : null;
			if (name == null) Debug.LogError("Scene with build index " + sceneBuildIndex + " couldn't be loaded.");
			else LoadScene(name);
		}

		/// <summary>The load completes in a later frame, once allowSceneActivation is true.</summary>
		public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
		{
			AsyncOperation op = new AsyncOperation();
			if (mode == LoadSceneMode.Additive)
			{
				AddRootsOf(sceneName);
				if (sceneLoaded != null) sceneLoaded(new Scene(sceneName), LoadSceneMode.Additive);
				op.Complete();
				return op;
			}
			pending.Add(new KeyValuePair<string, AsyncOperation>(sceneName, op));
			return op;
		}
		public static AsyncOperation UnloadSceneAsync(string sceneName)
		{
			AsyncOperation op = new AsyncOperation();
			op.Complete();
			return op;
		}
		public static AsyncOperation UnloadSceneAsync(Scene scene) { return UnloadSceneAsync(scene.name); }

		/// <summary>
		/// The root objects of a scene that the code looks up by name: the manifest lines
		/// "name,Scenes/SCENE" (a scene is not written, so each is a blank placeholder, kept in the active
		/// scene; that of a script's name carries the script).
		/// </summary>
		static void AddRootsOf(string sceneName)
		{
			byte[] manifest = Resources.ReadText("manifest");
			if (manifest == null) return;
			foreach (string line in System.Text.Encoding.UTF8.GetString(manifest).Split('\n'))
			{
				string[] parts = line.Trim().Split(',');
				if (parts.Length != 2 || parts[1] != "Scenes/" + sceneName || GameObject.Find(parts[0]) != null) continue;
				Object.Instantiate(GameObject.BlankAsset(parts[0])).name = parts[0];
			}
		}

		internal static void Advance()
		{
			foreach (KeyValuePair<string, AsyncOperation> p in pending.ToArray())
			{
				if (!p.Value.allowSceneActivation) continue;
				pending.Remove(p);
				Engine.LoadScene(p.Key);
				AddRootsOf(p.Key);
				p.Value.Complete();
			}
		}

		internal static void RaiseLoaded(string oldScene, string newScene)
		{
			if (sceneUnloaded != null) sceneUnloaded(new Scene(oldScene));
			if (activeSceneChanged != null) activeSceneChanged(new Scene(oldScene), new Scene(newScene));
			if (sceneLoaded != null) sceneLoaded(new Scene(newScene), LoadSceneMode.Single);
		}
	}
}
