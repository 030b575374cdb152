// Stand-in for the Unity player: the start of a run, the frames, and the typed commands that take
// the place of the screen and the touch (frames, wait, click, press, release, tap, type, show, quit) and of the
// developer's editor (autorun, tool, send).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using net.telderix.gecaoshoulie.modules;
using StormUtility.AutoRunner;
using StormUtility.Reflection;
using Telderix.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Player
{
	public class GamePlayer
	{
		public const float FrameTime = 1f / 30f;
		/// <summary>How long (real time) wait runs frames before it gives up.</summary>
		public static readonly TimeSpan WaitBound = TimeSpan.FromSeconds(90);
		/// <summary>Real time left to the game's threads and sockets between two frames.</summary>
		public const int FramePauseMilliseconds = 2;
		public readonly List<string> Arguments = new List<string>();

		/// <summary>Makes "Splash" the active scene and calls the game's RuntimeInitializeOnLoadMethod methods, those before the scene load first.</summary>
		public void Start()
		{
			Engine.Reset("Splash");
			Assembly game = typeof(net.telderix.common.util.BLDebug).Assembly;
			List<KeyValuePair<MethodInfo, RuntimeInitializeOnLoadMethodAttribute>> methods = new List<KeyValuePair<MethodInfo, RuntimeInitializeOnLoadMethodAttribute>>();
			foreach (Type t in game.GetTypes())
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					RuntimeInitializeOnLoadMethodAttribute a = m.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>();
					if (a != null && !m.ContainsGenericParameters) methods.Add(new KeyValuePair<MethodInfo, RuntimeInitializeOnLoadMethodAttribute>(m, a));
				}
			}
			foreach (KeyValuePair<MethodInfo, RuntimeInitializeOnLoadMethodAttribute> p in methods.OrderBy(p => p.Value.loadType == RuntimeInitializeLoadType.AfterSceneLoad ? 1 : 0))
			{
				try { p.Key.Invoke(null, null); }
				catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
			}
		}

		public void Frames(int count)
		{
			for (int i = 0; i < count; i++) Frame();
		}

		void Frame()
		{
			Engine.RunFrame(FrameTime);
			System.Threading.Thread.Sleep(FramePauseMilliseconds);
		}

		/// <summary>Runs frames until text shows on screen; false when it has not within the bound.</summary>
		public bool Wait(string text)
		{
			System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
			while (clock.Elapsed < WaitBound)
			{
				if (Shows(text)) return true;
				Frame();
			}
			return Shows(text);
		}

		public bool Shows(string text)
		{
			return ActiveObjects(null).Any(go => go.GetComponents<Text>().Any(t => t.text != null && t.text.Contains(text)) || go.GetComponents<InputField>().Any(f => f.text != null && f.text.Contains(text)));
		}

		/// <summary>The active objects under the object at path (all roots when path is empty).</summary>
		public IEnumerable<GameObject> ActiveObjects(string path)
		{
			IEnumerable<GameObject> tops = string.IsNullOrEmpty(path) ? Engine.AllGameObjects().Where(g => g.transform.parent == null) : new[] { Find(path) }.Where(g => g != null);
			foreach (GameObject top in tops)
			{
				foreach (Transform t in top.GetComponentsInChildren<Transform>(false)) yield return t.gameObject;
			}
		}

		/// <summary>The active object at a path of names from a root object.</summary>
		public GameObject Find(string path)
		{
			string[] parts = path.Trim('/').Split('/');
			foreach (GameObject root in Engine.AllGameObjects().Where(g => g.transform.parent == null && g.activeInHierarchy && g.name == parts[0]))
			{
				Transform t = root.transform;
				for (int i = 1; i < parts.Length && t != null; i++)
				{
					// A name that ends in a space ("Pack ") is matched by the name without it, as a typed line ends without it.
					t = t.Cast<Transform>().Where(c => c.gameObject.activeInHierarchy).OrderBy(c => c.name == parts[i] ? 0 : 1).FirstOrDefault(c => c.name == parts[i] || c.name.TrimEnd() == parts[i]);
				}
				if (t != null) return t.gameObject;
			}
			return null;
		}

		/// <summary>Presses the Button, Toggle or pointer handler at path; false when there is none.</summary>
		public bool Click(string path)
		{
			return PlayerInput.Click(Find(path));
		}

		/// <summary>Presses the Button, Toggle or pointer handler at path and holds the press (frames run on) until Release; false when there is none.</summary>
		public bool Press(string path)
		{
			return PlayerInput.Press(Find(path));
		}

		/// <summary>Releases the press held at path; false when none is held there.</summary>
		public bool Release(string path)
		{
			return PlayerInput.Release(Find(path));
		}

		/// <summary>Touches the screen for two frames where the main camera shows the scene object at path (the middle of its box collider, else its place).</summary>
		public bool Tap(string path)
		{
			GameObject go = Find(path);
			if (go == null || Camera.main == null) return false;
			BoxCollider box = go.GetComponentsInChildren<BoxCollider>().FirstOrDefault();
			PlayerInput.SetMousePosition(Camera.main.WorldToScreenPoint(box == null ? go.transform.position : box.transform.TransformPoint(box.center)));
			PlayerInput.SetKey(KeyCode.Mouse0, true);
			Frames(2);
			PlayerInput.SetKey(KeyCode.Mouse0, false);
			Frames(1);
			return true;
		}

		/// <summary>Types text into the InputField at path and ends the edit.</summary>
		public bool Type(string path, string text)
		{
			GameObject go = Find(path);
			return go != null && PlayerInput.Type(go, text);
		}

		public void Show(string path, TextWriter output)
		{
			foreach (GameObject go in ActiveObjects(path))
			{
				List<string> texts = go.GetComponents<Text>().Select(t => t.text).Concat(go.GetComponents<InputField>().Select(f => f.text)).Where(t => !string.IsNullOrEmpty(t)).ToList();
				// An image switched off (Image.enabled false: a red point's badge not lit) is marked so.
				bool imageOff = go.GetComponents<Image>().Any(i => !i.enabled);
				output.WriteLine(PathOf(go) + (texts.Count > 0 ? "  \"" + string.Join("\" \"", texts) + "\"" : "") + (imageOff ? "  [image off]" : ""));
			}
		}

		/// <summary>
		/// Places the developers' auto runner (AutoRunnerModule) in the scene, or takes the one placed
		/// before, with the unit named (the class or the [AutoRunner] name of a unit; none: the module's
		/// own, AutoSimulateUI) and starts it, as a developer does in the editor; the unit's name, null
		/// when there is no such unit.
		/// </summary>
		public string AutoRun(string unit)
		{
			AutoRunnerUnit chosen = null;
			ReflectionUtils.HandleTargetBaseClassAttribute<AutoRunnerUnit, AutoRunnerAttribute>((u, a) =>
			{
				if (u.GetType().Name == unit || a.Name == unit) chosen = u;
			});
			if (chosen == null && unit.Length > 0) return null;
			AutoRunnerModule module = UnityEngine.Object.FindObjectOfType<AutoRunnerModule>() ?? new GameObject("AutoRunner").AddComponent<AutoRunnerModule>();
			if (chosen != null) module.autoRunnerUnit = chosen;
			module.StartTest();
			return module.autoRunnerUnit.GetType().Name;
		}

		/// <summary>
		/// Shows the editor tool's logic scene (a logic scene name of the editor-tool module: EffectPreviewTool,
		/// ModelPreviewTool, SceneStyleTest, SocketTest, WebviewTest, IAPTest, GameCenterTest) through the
		/// game manager, and runs frames until its Unity scene is loaded and shown (with a bound); false for
		/// another name or when it was not shown.
		/// </summary>
		public bool Tool(string name)
		{
			GameModule module = GameModuleUtil.getGameModule(GameModuleType.GM_EditorTool);
			LogicSceneShowParam param = module.newLogicSceneShowParam(name);
			if (param == null) return false;
			GecaoshoulieGameManager.Instance.showLogicScene(GameModuleType.GM_EditorTool, name, param);
			string scene = module.getUnityScenebyLogicSceneName(name, param);
			System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
			while (clock.Elapsed < WaitBound && (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name != scene || SceneLoadingCanvas.Instance.isLoadingCanvasOpen())) Frame();
			// The scene's objects start in the next frame.
			Frame();
			return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == scene;
		}

		static string PathOf(GameObject go)
		{
			string path = go.name;
			for (Transform t = go.transform.parent; t != null; t = t.parent) path = t.name + "/" + path;
			return path;
		}

		/// <summary>Runs one typed command; false on quit.</summary>
		public bool Command(string line, TextWriter output)
		{
			line = line.Trim();
			if (line.Length == 0) return true;
			int space = line.IndexOf(' ');
			string verb = space < 0 ? line : line.Substring(0, space);
			string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
			switch (verb)
			{
				case "frames":
					int n;
					Frames(int.TryParse(rest, out n) ? n : 1);
					output.WriteLine("ok frames " + Time.frameCount);
					return true;
				case "wait":
					output.WriteLine(Wait(rest) ? "ok shows " + rest : "timeout " + rest);
					return true;
				case "click":
					output.WriteLine(Click(rest) ? "ok clicked " + rest : "no button at " + rest);
					Frames(1);
					return true;
				case "press":
					output.WriteLine(Press(rest) ? "ok pressed " + rest : "no button at " + rest);
					Frames(1);
					return true;
				case "release":
					output.WriteLine(Release(rest) ? "ok released " + rest : "no press held at " + rest);
					Frames(1);
					return true;
				case "tap":
					output.WriteLine(Tap(rest) ? "ok tapped " + rest : "no object to tap at " + rest);
					return true;
				case "type":
					int cut = rest.IndexOf(' ');
					string path = cut < 0 ? rest : rest.Substring(0, cut);
					string text = cut < 0 ? "" : rest.Substring(cut + 1);
					output.WriteLine(Type(path, text) ? "ok typed " + path : "no input field at " + path);
					Frames(1);
					return true;
				case "show":
					Show(rest, output);
					return true;
				case "autorun":
					string unit = AutoRun(rest);
					output.WriteLine(unit != null ? "ok autorun " + unit : "no auto runner unit " + rest);
					return true;
				case "tool":
					output.WriteLine(Tool(rest) ? "ok tool " + rest : "no tool scene " + rest);
					return true;
				case "send":
					int gap = rest.IndexOf(' ');
					GameObject receiver = gap < 0 ? null : Find(rest.Substring(0, gap));
					if (receiver != null) receiver.SendMessage(rest.Substring(gap + 1).Trim());
					output.WriteLine(receiver != null ? "ok sent " + rest : "no object at " + (gap < 0 ? rest : rest.Substring(0, gap)));
					Frames(1);
					return true;
				case "quit":
					Engine.Quit();
					return false;
				default:
					output.WriteLine("unknown command " + verb + " (frames N, wait TEXT, click PATH, press PATH, release PATH, tap PATH, type PATH TEXT, show [PATH], autorun [UNIT], tool NAME, send PATH METHOD, quit)");
					return true;
			}
		}
	}
}
