// Stand-in for the Unity engine's player loop: the objects of the loaded scenes, component
// lifecycle (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy), coroutines,
// Invoke, Destroy, Instantiate as a deep clone (a script's copy takes only its serialized fields), and the
// frames that the player (stubs/Player) or a test runs with RunFrame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal const string DontDestroyScene = "DontDestroyOnLoad";
		internal static string activeSceneName = "Splash";
		internal static float sceneLoadTime;
		static readonly List<GameObject> roots = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();

		internal sealed class Invocation
		{
			internal readonly string methodName;
			internal float nextTime;
			internal readonly float repeatRate;
			internal Invocation(string methodName, float nextTime, float repeatRate) { this.methodName = methodName; this.nextTime = nextTime; this.repeatRate = repeatRate; }
		}

		/// <summary>Forgets every object and starts again with an empty active scene (for a new run in the same process).</summary>
		public static void Reset(string firstScene)
		{
			// A run before this one ends as a player's quit does: its behaviours hear
			// OnApplicationQuit, then its objects are destroyed (its singletons read as null and are
			// made again).
			SendApplicationQuit();
			foreach (GameObject root in roots.ToArray()) DestroyNow(root);
			roots.Clear();
			behaviours.Clear();
			pendingDestroy.Clear();
			activeSceneName = firstScene;
			Application.isQuitting = false;
			Time.time = Time.unscaledTime = Time.realtimeSinceStartup = sceneLoadTime = 0f;
			Time.frameCount = 0;
			// Nor is a key, button or pointer of the last run still pressed or released in this one.
			Input.keysHeld.Clear();
			Input.keysDownFrame.Clear();
			Input.keysUpFrame.Clear();
			Input.mousePositionValue = Vector3.zero;
			Input.touchList = new Touch[0];
		}

		/// <summary>The end of a run: every script gets OnApplicationQuit, then Application.quitting is raised.</summary>
		public static void Quit()
		{
			SendApplicationQuit();
			Application.Quit();
		}

		static void SendApplicationQuit()
		{
			foreach (MonoBehaviour mb in behaviours.ToArray()) if (!mb.destroyed && mb.awoken) CallMethod(mb, "OnApplicationQuit", null);
		}

		internal static void AddRoot(GameObject go) { if (!roots.Contains(go)) roots.Add(go); }
		internal static void RemoveRoot(GameObject go) { roots.Remove(go); }
		internal static int RootIndex(GameObject go) { return roots.IndexOf(go); }
		internal static IEnumerable<GameObject> Roots() { return roots.Where(r => !r.destroyed).ToArray(); }
		internal static IEnumerable<GameObject> RootsOf(string scene) { return Roots().Where(r => r.sceneName == scene); }
		public static IEnumerable<GameObject> AllGameObjects()
		{
			return Roots().SelectMany(r => r.transform.SelfAndDescendants(true)).Select(t => t.gameObject).ToArray();
		}

		internal static Transform TransformOf(Object o)
		{
			if (o is GameObject) return ((GameObject)o).transform;
			if (o is Component) return ((Component)o).transform;
			return null;
		}

		internal static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + "::" + name;
			MethodInfo found;
			if (methodCache.TryGetValue(key, out found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
			{
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition)
					.OrderBy(m => m.GetParameters().Length).FirstOrDefault();
				if (found != null) break;
			}
			methodCache[key] = found;
			return found;
		}

		/// <summary>Calls a message method by name; false when the object has none.</summary>
		internal static bool CallMethod(Component c, string name, object arg)
		{
			MethodInfo m = FindMethod(c.GetType(), name);
			if (m == null) return false;
			try
			{
				object result = m.Invoke(c, m.GetParameters().Length == 0 ? null : new object[] { arg });
				if (result is IEnumerator && c is MonoBehaviour) ((MonoBehaviour)c).StartCoroutine((IEnumerator)result);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
			return true;
		}

		internal static void ComponentAdded(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null) return;
			// A script the placeholder asset carries has its parts too, so its copies have them.
			if (c.gameObject.blank) FillBlankFields(mb);
			if (c.transform.root.gameObject.isAsset) return;
			behaviours.Add(mb);
			if (c.gameObject.activeInHierarchy) Wake(mb);
		}

		/// <summary>
		/// A script on a blank placeholder gets what the asset's serialization would have given it:
		/// empty strings, arrays and lists, new serializable objects, and its references to objects
		/// of the asset pointed at blank children named after the fields (not those of a script that is a
		/// prefab of its own, listed in the manifest).
		/// </summary>
		static void FillBlankFields(MonoBehaviour mb)
		{
			for (Type t = mb.GetType(); t != null && t != typeof(MonoBehaviour) && (t.Namespace == null || !t.Namespace.StartsWith("UnityEngine")); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!Serialized(f)) continue;
					if (f.GetValue(mb) != null) continue;
					Type ft = f.FieldType;
					try
					{
						if (ft == typeof(string)) f.SetValue(mb, "");
						else if (ft.IsArray) f.SetValue(mb, Array.CreateInstance(ft.GetElementType(), 0));
						else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(mb, Activator.CreateInstance(ft));
						else if (typeof(Object).IsAssignableFrom(ft))
						{
							// A script that is a prefab of its own (a window the code hands in) is no part of this one.
							if (mb.gameObject.blankDepth >= 8 || !(ft == typeof(GameObject) || typeof(Component).IsAssignableFrom(ft)) || ft.IsAbstract || Resources.IsOwnAsset(ft.Name)) continue;
							GameObject child = mb.transform.Find(f.Name).gameObject;
							f.SetValue(mb, ft == typeof(GameObject) ? child : child.GetComponent(ft));
						}
						else if (!ft.IsAbstract && !ft.IsInterface && ft.GetCustomAttribute<SerializableAttribute>() != null && ft.GetConstructor(Type.EmptyTypes) != null && !typeof(Delegate).IsAssignableFrom(ft))
						{
							f.SetValue(mb, Activator.CreateInstance(ft));
						}
					}
					catch (Exception e)
					{
						Debug.LogWarning("blank placeholder field " + t.Name + "." + f.Name + ": " + e.Message);
					}
				}
			}
		}

		static void Wake(MonoBehaviour mb)
		{
			if (!mb.awoken)
			{
				mb.awoken = true;
				CallMethod(mb, "Awake", null);
			}
			if (mb.enabledValue && !mb.destroyed && mb.gameObject.activeInHierarchy)
			{
				CallMethod(mb, "OnEnable", null);
				mb.startQueued = true;
			}
		}

		internal static void ActivationChanged(GameObject go, bool active)
		{
			foreach (Transform t in go.transform.SelfAndDescendants(true).ToArray())
			{
				if (t.gameObject != go && !t.gameObject.activeSelf) continue;
				foreach (Component c in t.gameObject.components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb == null || mb.destroyed) continue;
					if (active) Wake(mb);
					else if (mb.awoken)
					{
						if (mb.enabledValue) CallMethod(mb, "OnDisable", null);
						mb.StopAllCoroutines();
					}
				}
			}
		}

		internal static void EnabledChanged(Behaviour b, bool enabled)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if (mb == null || !b.gameObject.activeInHierarchy) return;
			if (enabled) Wake(mb);
			else CallMethod(mb, "OnDisable", null);
		}

		internal static void Destroy(Object obj) { Destroy(obj, 0f); }
		internal static void Destroy(Object obj, float delay)
		{
			if (ReferenceEquals(obj, null)) return;
			pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
		}

		internal static void DestroyNow(Object obj)
		{
			if (ReferenceEquals(obj, null) || obj.destroyed) return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
				bool wasActive = go.activeInHierarchy;
				foreach (Component c in go.components.ToArray()) DestroyComponent(c, wasActive);
				go.destroyed = true;
				if (go.transform.parentValue != null) go.transform.parentValue.children.Remove(go.transform);
				else roots.Remove(go);
				return;
			}
			Component comp = obj as Component;
			if (comp != null)
			{
				if (comp is Transform) { DestroyNow(comp.gameObject); return; }
				DestroyComponent(comp, comp.gameObject.activeInHierarchy);
				comp.gameObject.components.Remove(comp);
				return;
			}
			obj.destroyed = true;
		}

		static void DestroyComponent(Component c, bool active)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && !mb.destroyed)
			{
				if (active && mb.enabledValue && mb.awoken) CallMethod(mb, "OnDisable", null);
				mb.StopAllCoroutines();
				mb.invocations.Clear();
				if (mb.awoken) CallMethod(mb, "OnDestroy", null);
				behaviours.Remove(mb);
			}
			c.destroyed = true;
		}

		internal static void DontDestroyOnLoad(Object target)
		{
			Transform t = TransformOf(target);
			if (t == null) return;
			t = t.root;
			foreach (Transform d in t.SelfAndDescendants(true)) d.gameObject.sceneName = DontDestroyScene;
		}

		/// <summary>Instantiate: a deep copy of the object and all its children, with references inside the copied tree pointed at the copies.</summary>
		internal static Object Clone(Object original, Transform parent, bool worldPositionStays)
		{
			if (ReferenceEquals(original, null)) throw new ArgumentException("The Object you want to instantiate is null.");
			Transform source = TransformOf(original);
			if (source == null) return original;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = CopyTree(source.gameObject, parent, map);
			foreach (KeyValuePair<Object, Object> pair in map.ToArray())
			{
				if (pair.Value is Component && !(pair.Value is Transform)) Remap((Component)pair.Value, map);
			}
			copy.name = source.gameObject.name + "(Clone)";
			copy.transform.CopyPlacement(source);
			if (copy.activeInHierarchy)
			{
				foreach (Transform t in copy.transform.SelfAndDescendants(false).ToArray())
				{
					foreach (Component c in t.gameObject.components.ToArray()) if (c is MonoBehaviour) Wake((MonoBehaviour)c);
				}
			}
			return original is GameObject ? copy : map[original];
		}

		static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject go = new GameObject(src.name);
			if (src.transform.GetType() != typeof(Transform)) go.AddComponent(src.transform.GetType());
			go.activeSelfValue = src.activeSelfValue;
			go.blank = src.blank;
			go.tag = src.tag;
			go.layer = src.layer;
			if (parent != null) go.transform.SetParent(parent, false);
			map[src] = go;
			map[src.transform] = go.transform;
			go.transform.CopyPlacement(src.transform);
			foreach (Component c in src.components)
			{
				if (c is Transform || c.destroyed) continue;
				Component copy = CopyComponent(c);
				copy.gameObjectValue = go;
				copy.destroyed = false;
				MonoBehaviour mb = copy as MonoBehaviour;
				if (mb != null)
				{
					typeof(MonoBehaviour).GetField("coroutines", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(mb, new List<Coroutine>());
					typeof(MonoBehaviour).GetField("invocations", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(mb, new List<Invocation>());
					mb.awoken = mb.started = mb.startQueued = false;
					behaviours.Add(mb);
				}
				go.components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in src.transform.children) CopyTree(child.gameObject, go.transform, map);
			return go;
		}

		/// <summary>
		/// A component's copy as Instantiate makes it: the engine's own components are copied whole; a
		/// script (its classes outside the engine's namespaces) is made by its constructor and takes
		/// only the fields the engine serializes, so what it keeps for itself (a list of shown cells, a
		/// cache) starts as in a new one and is not shared with the original. Each copy has an instance
		/// id of its own.
		/// </summary>
		static Component CopyComponent(Component c)
		{
			if (!(c is MonoBehaviour)) return c.ShallowCopy();
			Component copy;
			try { copy = (Component)Activator.CreateInstance(c.GetType(), true); }
			catch (MissingMethodException) { return c.ShallowCopy(); }
			for (Type t = c.GetType(); t != typeof(Object); t = t.BaseType)
			{
				bool script = t.Namespace == null || !t.Namespace.StartsWith("UnityEngine");
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!script || Serialized(f)) f.SetValue(copy, f.GetValue(c));
				}
			}
			return copy;
		}

		/// <summary>A script's field that the engine serializes: public or [SerializeField], not [NonSerialized] or readonly.</summary>
		static bool Serialized(FieldInfo f)
		{
			return !f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.GetCustomAttribute<SerializeField>() != null);
		}

		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.Name == "gameObjectValue") continue;
					object v = f.GetValue(c);
					Object o = v as Object;
					Object mapped;
					if (o != null && map.TryGetValue(o, out mapped)) f.SetValue(c, mapped);
					else if (v is ICloneOnInstantiate) f.SetValue(c, ((ICloneOnInstantiate)v).CloneOnInstantiate());
					else if (v is IList && f.FieldType.IsGenericType && typeof(Object).IsAssignableFrom(f.FieldType.GetGenericArguments()[0]))
					{
						IList copy = (IList)Activator.CreateInstance(f.FieldType);
						foreach (object item in (IList)v) copy.Add(item is Object && map.TryGetValue((Object)item, out mapped) ? mapped : item);
						f.SetValue(c, copy);
					}
					else if (v is Array && typeof(Object).IsAssignableFrom(f.FieldType.GetElementType()))
					{
						Array src = (Array)v, copy = Array.CreateInstance(f.FieldType.GetElementType(), src.Length);
						for (int i = 0; i < src.Length; i++)
						{
							object item = src.GetValue(i);
							copy.SetValue(item is Object && map.TryGetValue((Object)item, out mapped) ? mapped : item, i);
						}
						f.SetValue(c, copy);
					}
				}
			}
		}

		/// <summary>Makes sceneName the active scene: the objects of the old one go, DontDestroyOnLoad ones stay.</summary>
		internal static void LoadScene(string sceneName)
		{
			string old = activeSceneName;
			foreach (GameObject root in Roots().ToArray())
			{
				if (root.sceneName != DontDestroyScene) DestroyNow(root);
			}
			activeSceneName = sceneName;
			sceneLoadTime = Time.time;
			SceneManagement.SceneManager.RaiseLoaded(old, sceneName);
			int level = SceneManagement.SceneManager.GetActiveScene().buildIndex;
			foreach (MonoBehaviour mb in behaviours.ToArray())
			{
				if (mb.awoken && !mb.destroyed && mb.gameObject.activeInHierarchy) CallMethod(mb, "OnLevelWasLoaded", level);
			}
		}

		/// <summary>Runs one frame of deltaTime seconds: scene loads, Start, Update, coroutines, Invoke, LateUpdate, end-of-frame coroutines, Destroy.</summary>
		public static void RunFrame(float deltaTime)
		{
			Time.frameCount++;
			Time.unscaledDeltaTime = deltaTime;
			Time.deltaTime = deltaTime * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.unscaledTime += deltaTime;
			Time.realtimeSinceStartup += deltaTime;

			SceneManagement.SceneManager.Advance();

			foreach (MonoBehaviour mb in behaviours.ToArray())
			{
				if (mb.startQueued && !mb.started && Live(mb))
				{
					mb.started = true;
					CallMethod(mb, "Start", null);
				}
			}
			ForLive("FixedUpdate");
			ForLive("Update");
			StepCoroutines(false);
			RunInvocations();
			ForLive("LateUpdate");
			StepCoroutines(true);

			foreach (KeyValuePair<Object, float> p in pendingDestroy.ToArray())
			{
				if (p.Value <= Time.time)
				{
					pendingDestroy.Remove(p);
					DestroyNow(p.Key);
				}
			}
		}

		static bool Live(MonoBehaviour mb) { return !mb.destroyed && mb.enabledValue && mb.gameObject != null && mb.gameObject.activeInHierarchy; }

		static void ForLive(string method)
		{
			foreach (MonoBehaviour mb in behaviours.ToArray())
			{
				if (mb.started && Live(mb) && FindMethod(mb.GetType(), method) != null) CallMethod(mb, method, null);
			}
		}

		static void StepCoroutines(bool endOfFrame)
		{
			foreach (MonoBehaviour mb in behaviours.ToArray())
			{
				if (mb.destroyed || !mb.gameObject.activeInHierarchy) continue;
				foreach (Coroutine c in mb.coroutines.ToArray())
				{
					if (c.Ready(endOfFrame)) c.Step();
				}
			}
		}

		static void RunInvocations()
		{
			foreach (MonoBehaviour mb in behaviours.ToArray())
			{
				if (mb.destroyed || !mb.gameObject.activeInHierarchy) continue;
				foreach (Invocation i in mb.invocations.ToArray())
				{
					if (i.nextTime > Time.time) continue;
					if (i.repeatRate > 0f) i.nextTime += i.repeatRate;
					else mb.invocations.Remove(i);
					CallMethod(mb, i.methodName, null);
				}
			}
		}
	}

	/// <summary>What the player (or a test) does with the screen, keys and pointer.</summary>
	public static class PlayerInput
	{
		/// <summary>Presses and releases the pointer on the object as the engine's input module does: down and up on the
		/// nearest handler above it, then a click when the same object handles both. True when something handled it.</summary>
		public static bool Click(GameObject target)
		{
			Press(target);
			return Release(target);
		}

		/// <summary>The press held (Press) until its release: its pointer data and the object touched.</summary>
		static EventSystems.PointerEventData held;

		/// <summary>Presses the pointer on the object and holds it: down on the nearest handler above it (the one the
		/// release goes to; else the click handler). True when something handles it.</summary>
		public static bool Press(GameObject target)
		{
			held = null;
			if (target == null || !target.activeInHierarchy) return false;
			EventSystems.PointerEventData data = new EventSystems.PointerEventData(EventSystems.EventSystem.current);
			data.button = EventSystems.PointerEventData.InputButton.Left;
			data.eligibleForClick = true;
			data.clickCount = 1;
			data.clickTime = Time.unscaledTime;
			data.pointerPressRaycast = data.pointerCurrentRaycast = new EventSystems.RaycastResult { gameObject = target };
			Vector3 p = target.transform.position;
			data.position = data.pressPosition = new Vector2(p.x, p.y);
			data.pointerEnter = target;
			EventSystems.ExecuteEvents.ExecuteHierarchy(target, data, EventSystems.ExecuteEvents.pointerEnterHandler);
			GameObject pressed = EventSystems.ExecuteEvents.ExecuteHierarchy(target, data, EventSystems.ExecuteEvents.pointerDownHandler);
			if (pressed == null) pressed = EventSystems.ExecuteEvents.GetEventHandler<EventSystems.IPointerClickHandler>(target);
			data.pointerPress = pressed;
			data.rawPointerPress = target;
			held = data;
			return pressed != null;
		}

		/// <summary>Releases the press held on the object: up on the pressed handler, then a click when the same object
		/// handles it. True when something handled the press or its release; false when no press is held on the object.</summary>
		public static bool Release(GameObject target)
		{
			EventSystems.PointerEventData data = held;
			if (data == null || data.rawPointerPress != target) return false;
			held = null;
			GameObject pressed = data.pointerPress;
			GameObject clickHandler = EventSystems.ExecuteEvents.GetEventHandler<EventSystems.IPointerClickHandler>(target);
			if (pressed != null) EventSystems.ExecuteEvents.Execute(pressed, data, EventSystems.ExecuteEvents.pointerUpHandler);
			bool clicked = pressed != null && pressed == clickHandler && data.eligibleForClick && EventSystems.ExecuteEvents.Execute(pressed, data, EventSystems.ExecuteEvents.pointerClickHandler);
			EventSystems.ExecuteEvents.ExecuteHierarchy(target, data, EventSystems.ExecuteEvents.pointerExitHandler);
			return pressed != null || clicked;
		}

		/// <summary>Types the text into the InputField on the object, character by character, and ends the edit. False when there is none.</summary>
		public static bool Type(GameObject target, string text)
		{
			UI.InputField field = target == null ? null : target.GetComponent<UI.InputField>();
			if (field == null || !field.isActiveAndEnabled) return false;
			field.Type(text);
			return true;
		}

		/// <summary>Holds or releases a key (or mouse button, KeyCode.Mouse0...) from the next frame on.</summary>
		public static void SetKey(KeyCode key, bool down)
		{
			if (down == Input.keysHeld.Contains(key)) return;
			if (down) { Input.keysHeld.Add(key); Input.keysDownFrame[key] = Time.frameCount + 1; }
			else { Input.keysHeld.Remove(key); Input.keysUpFrame[key] = Time.frameCount + 1; }
		}

		public static void SetMousePosition(Vector3 position) { Input.mousePositionValue = position; }
		public static void SetTouches(params Touch[] touches) { Input.touchList = touches == null ? new Touch[0] : (Touch[])touches.Clone(); }
	}

	/// <summary>A value that a component holds and that Instantiate must copy rather than share (events, for instance).</summary>
	public interface ICloneOnInstantiate
	{
		object CloneOnInstantiate();
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class RuntimeInitializeOnLoadMethodAttribute : Attribute
	{
		public RuntimeInitializeLoadType loadType { get; private set; }
		public RuntimeInitializeOnLoadMethodAttribute() { loadType = RuntimeInitializeLoadType.AfterSceneLoad; }
		public RuntimeInitializeOnLoadMethodAttribute(RuntimeInitializeLoadType loadType) { this.loadType = loadType; }
	}

	public enum RuntimeInitializeLoadType { AfterSceneLoad = 0, BeforeSceneLoad = 1, AfterAssembliesLoaded = 2, BeforeSplashScreen = 3, SubsystemRegistration = 4 }
}
