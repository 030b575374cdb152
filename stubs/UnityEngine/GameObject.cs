// Stand-in for the Unity engine's GameObject and Component: trees of named objects with
// components, activation, lookups and messages. An object made from a blank placeholder asset
// is "blank": a missing child looked up under it is made on first lookup, and GetComponent of a
// concrete component adds it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfValue = true;
		internal bool blank;
		/// <summary>How many blank children deep this object lies under the placeholder it was made for.</summary>
		internal int blankDepth;
		/// <summary>A loaded asset (a prefab): in no scene, never active, its components never woken.</summary>
		internal bool isAsset;
		internal string sceneName;
		Transform transformValue;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, new Type[0]) { }
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			sceneName = Engine.activeSceneName;
			transformValue = new Transform();
			transformValue.gameObjectValue = this;
			this.components.Add(transformValue);
			Engine.AddRoot(this);
			foreach (Type t in components) AddComponent(t);
		}

		public Transform transform { get { return transformValue; } }
		public GameObject gameObject { get { return this; } }
		public string tag { get; set; } = "Untagged";
		public int layer { get; set; }
		public bool isStatic { get; set; }
		public bool activeSelf { get { return activeSelfValue; } }
		public bool activeInHierarchy
		{
			get
			{
				if (destroyed) return false;
				Transform p = transformValue.parent;
				if (p == null && isAsset) return false;
				return activeSelfValue && (p == null || p.gameObject.activeInHierarchy);
			}
		}
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
		public Scene scene { get { return new Scene(sceneName); } }

		/// <summary>A blank placeholder prefab, as a load of an asset that is not written gives (in no scene).</summary>
		internal static GameObject BlankAsset(string name)
		{
			GameObject go = new GameObject(name);
			Engine.RemoveRoot(go);
			go.sceneName = null;
			go.isAsset = true;
			go.blank = true;
			go.AddComponent<RectTransform>();
			// The prefab of a script's name carries that script, as the asset would.
			Type script = ScriptNamed(name);
			if (script != null && typeof(MonoBehaviour).IsAssignableFrom(script) && !script.IsAbstract && !script.ContainsGenericParameters) go.AddComponent(script);
			// The parts the code finds by a base class only (a list's cell template) are listed in
			// Resources/parts.txt, one "Prefab/child/path,Script" a line: that child carries that script
			// (with no ",Script", the script the child is named after, if there is one); a
			// "Prefab/child/path,Script.field=value" line gives that script's serialized field its value (a
			// field that holds a component: that component of the prefab's object at the path "value", e.g. a
			// toggle's group).
			// "ChildN" in a path is the child at index N (made with those before it). A "Prefab,tag=T" line gives
			// the prefab its tag (a scene's camera prefab is the main camera); "Prefab/child/path,inactive" leaves that
			// child inactive, as the asset saves a list's cell template that wakes only in its copies.
			foreach (KeyValuePair<string, string> part in Resources.PartsOf(name))
			{
				Transform at = go.transform;
				int index;
				if (part.Key.Length == 0 && part.Value.StartsWith("tag=")) { go.tag = part.Value.Substring(4); continue; }
				foreach (string n in part.Key.Split('/')) at = n.StartsWith("Child") && int.TryParse(n.Substring(5), out index) ? at.GetChild(index) : at.Find(n);
				if (part.Value == "inactive") { at.gameObject.SetActive(false); continue; }
				string[] setting = (part.Value.Length > 0 ? part.Value : at.name).Split(new[] { '.', '=' }, 3);
				Type t = ScriptNamed(setting[0]);
				if (t == null) continue;
				Component c = at.gameObject.GetComponent(t);
				if (setting.Length == 3)
				{
					FieldInfo f = t.GetField(setting[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					f.SetValue(c, typeof(Component).IsAssignableFrom(f.FieldType) ? go.transform.Find(setting[2]).GetComponent(f.FieldType)
						: f.FieldType.IsEnum ? Enum.Parse(f.FieldType, setting[2]) : Convert.ChangeType(setting[2], f.FieldType, System.Globalization.CultureInfo.InvariantCulture));
				}
			}
			return go;
		}

		public bool CompareTag(string t) { return tag == t; }

		public void SetActive(bool value)
		{
			if (activeSelfValue == value) return;
			bool wasActive = activeInHierarchy;
			activeSelfValue = value;
			bool isActive = activeInHierarchy;
			if (wasActive != isActive) Engine.ActivationChanged(this, isActive);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type componentType)
		{
			if (componentType == typeof(Transform) || componentType.IsSubclassOf(typeof(Transform)) && transformValue != null)
			{
				if (componentType.IsInstanceOfType(transformValue)) return transformValue;
				return ReplaceTransform(componentType);
			}
			foreach (RequireComponent r in componentType.GetCustomAttributes(typeof(RequireComponent), true))
			{
				foreach (Type required in new[] { r.m_Type0, r.m_Type1, r.m_Type2 })
				{
					if (required != null && !components.Any(x => !x.destroyed && required.IsInstanceOfType(x))) AddComponent(required);
				}
			}
			Component c = (Component)Activator.CreateInstance(componentType, true);
			c.gameObjectValue = this;
			components.Add(c);
			Engine.ComponentAdded(c);
			return c;
		}

		Component ReplaceTransform(Type transformType)
		{
			Transform old = transformValue;
			Transform t = (Transform)Activator.CreateInstance(transformType, true);
			t.gameObjectValue = this;
			t.CopyFrom(old);
			components[components.IndexOf(old)] = t;
			transformValue = t;
			return t;
		}

		internal Component FindComponent(Type type)
		{
			foreach (Component c in components)
			{
				if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			}
			// Unity's GetComponent never adds a component and gives null when nothing matches. On
			// a blank object this stub adds the asked-for concrete type instead. For an abstract
			// type or an interface, it adds the script named after the object, with a copy's
			// "(Clone)" dropped, if that script fits the type. So GetComponent and TryGetComponent
			// can create components here.
			if (blank && !type.IsAbstract && !type.IsInterface && typeof(Component).IsAssignableFrom(type)) return AddComponent(type);
			if (blank && (type.IsAbstract || type.IsInterface))
			{
				// A blank prefab stands for the asset of that name, whose script is the class of that name.
				Type script = ScriptNamed(name.Replace("(Clone)", "").Trim());
				if (script != null && type.IsAssignableFrom(script)) return AddComponent(script);
			}
			return null;
		}

		static readonly Dictionary<string, Type> scripts = new Dictionary<string, Type>();

		static Type ScriptNamed(string scriptName)
		{
			lock (scripts)
			{
				if (scripts.Count == 0)
				{
					foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
					{
						Type[] types;
						try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
						foreach (Type t in types)
						{
							if (typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition && !scripts.ContainsKey(t.Name)) scripts[t.Name] = t;
						}
					}
				}
				Type found;
				return scripts.TryGetValue(scriptName, out found) ? found : null;
			}
		}

		public T GetComponent<T>() { Component c = FindComponent(typeof(T)); return c == null ? default(T) : (T)(object)c; }
		public Component GetComponent(Type type) { return FindComponent(type); }
		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => !c.destroyed && (c.GetType().Name == type || c.GetType().FullName == type));
		}
		public bool TryGetComponent<T>(out T component) { component = GetComponent<T>(); return component != null; }
		public T[] GetComponents<T>() { return components.Where(c => !c.destroyed && c is T).Cast<T>().ToArray(); }
		public void GetComponents<T>(List<T> results) { results.Clear(); results.AddRange(GetComponents<T>()); }
		public Component[] GetComponents(Type type) { return components.Where(c => !c.destroyed && type.IsInstanceOfType(c)).ToArray(); }
		public T GetComponentInChildren<T>() { return transformValue.GetComponentInChildren<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive) { return transformValue.GetComponentInChildren<T>(includeInactive); }
		public Component GetComponentInChildren(Type type) { return transformValue.GetComponentInChildren(type); }
		public Component GetComponentInChildren(Type type, bool includeInactive) { return transformValue.GetComponentInChildren(type, includeInactive); }
		public T[] GetComponentsInChildren<T>() { return transformValue.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return transformValue.GetComponentsInChildren<T>(includeInactive); }
		public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) { transformValue.GetComponentsInChildren<T>(includeInactive, result); }
		public void GetComponentsInChildren<T>(List<T> result) { transformValue.GetComponentsInChildren<T>(false, result); }
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { return transformValue.GetComponentsInChildren(type, includeInactive); }
		public T GetComponentInParent<T>() { return transformValue.GetComponentInParent<T>(); }
		public Component GetComponentInParent(Type type) { return transformValue.GetComponentInParent(type); }
		public T[] GetComponentsInParent<T>() { return transformValue.GetComponentsInParent<T>(); }
		public T[] GetComponentsInParent<T>(bool includeInactive) { return transformValue.GetComponentsInParent<T>(includeInactive); }

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
			{
				if (c is MonoBehaviour && !c.destroyed) received |= Engine.CallMethod(c, methodName, value);
			}
			if (!received && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
		/// <summary>
		/// The options argument is ignored in this stub: each object is sent the message with
		/// DontRequireReceiver, so nothing is logged when no object on the way up receives it.
		/// Unity logs an error under RequireReceiver.
		/// </summary>
		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			for (Transform t = transformValue; t != null; t = t.parent) t.gameObject.SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
		}
		/// <summary>
		/// As with SendMessageUpwards, the options argument is ignored here, and no error is logged
		/// when no object receives the message. Unity logs one under RequireReceiver.
		/// </summary>
		public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			foreach (Transform t in transformValue.SelfAndDescendants(false)) t.gameObject.SendMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
		}

		/// <summary>Finds an active object by name, or by a path of names from a root object.</summary>
		public static GameObject Find(string name)
		{
			if (name == null) return null;
			string[] parts = name.TrimStart('/').Split('/');
			foreach (GameObject root in Engine.Roots())
			{
				if (!root.activeInHierarchy) continue;
				if (parts.Length > 1 || name.StartsWith("/"))
				{
					if (root.name != parts[0]) continue;
					Transform t = parts.Length == 1 ? root.transform : root.transform.Find(string.Join("/", parts, 1, parts.Length - 1));
					if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
				}
				else
				{
					foreach (Transform t in root.transform.SelfAndDescendants(false))
					{
						if (t.gameObject.name == name) return t.gameObject;
					}
				}
			}
			return null;
		}
		public static GameObject FindWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }
		public static GameObject FindGameObjectWithTag(string tag) { return FindWithTag(tag); }
		/// <summary>
		/// A tag that is not defined gives an empty array here, and null from FindWithTag, unlike
		/// Unity, which throws for an undefined tag.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.AllGameObjects().Where(g => g.activeInHierarchy && g.tag == tag).ToArray();
		}
		/// <summary>
		/// Unlike Unity, which gives the primitive a mesh filter, a mesh renderer and a collider,
		/// this stub makes an object with only a Transform, named after the primitive type.
		/// </summary>
		public static GameObject CreatePrimitive(PrimitiveType type) { return new GameObject(type.ToString()); }
	}

	public enum PrimitiveType { Sphere = 0, Capsule = 1, Cylinder = 2, Cube = 3, Plane = 4, Quad = 5 }

	public class Component : Object
	{
		internal GameObject gameObjectValue;

		public GameObject gameObject { get { return gameObjectValue; } }
		public Transform transform { get { return gameObjectValue == null ? null : gameObjectValue.transform; } }
		public override string name { get { return gameObjectValue == null ? base.name : gameObjectValue.name; } set { if (gameObjectValue != null) gameObjectValue.name = value; else base.name = value; } }
		public string tag { get { return gameObjectValue.tag; } set { gameObjectValue.tag = value; } }
		public bool CompareTag(string t) { return gameObjectValue.tag == t; }

		public T GetComponent<T>() { return gameObjectValue.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObjectValue.GetComponent(type); }
		public Component GetComponent(string type) { return gameObjectValue.GetComponent(type); }
		public bool TryGetComponent<T>(out T component) { return gameObjectValue.TryGetComponent(out component); }
		public T[] GetComponents<T>() { return gameObjectValue.GetComponents<T>(); }
		public void GetComponents<T>(List<T> results) { gameObjectValue.GetComponents(results); }
		public Component[] GetComponents(Type type) { return gameObjectValue.GetComponents(type); }
		public T GetComponentInChildren<T>() { return gameObjectValue.GetComponentInChildren<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive) { return gameObjectValue.GetComponentInChildren<T>(includeInactive); }
		public Component GetComponentInChildren(Type type) { return gameObjectValue.GetComponentInChildren(type); }
		public Component GetComponentInChildren(Type type, bool includeInactive) { return gameObjectValue.GetComponentInChildren(type, includeInactive); }
		public T[] GetComponentsInChildren<T>() { return gameObjectValue.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return gameObjectValue.GetComponentsInChildren<T>(includeInactive); }
		public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) { gameObjectValue.GetComponentsInChildren(includeInactive, result); }
		public void GetComponentsInChildren<T>(List<T> result) { gameObjectValue.GetComponentsInChildren(false, result); }
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { return gameObjectValue.GetComponentsInChildren(type, includeInactive); }
		public T GetComponentInParent<T>() { return gameObjectValue.GetComponentInParent<T>(); }
		public Component GetComponentInParent(Type type) { return gameObjectValue.GetComponentInParent(type); }
		public T[] GetComponentsInParent<T>() { return gameObjectValue.GetComponentsInParent<T>(); }
		public T[] GetComponentsInParent<T>(bool includeInactive) { return gameObjectValue.GetComponentsInParent<T>(includeInactive); }
		public void SendMessage(string methodName) { gameObjectValue.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { gameObjectValue.SendMessage(methodName, value); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { gameObjectValue.SendMessage(methodName, value, options); }
		public void SendMessage(string methodName, SendMessageOptions options) { gameObjectValue.SendMessage(methodName, options); }
		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { gameObjectValue.SendMessageUpwards(methodName, value, options); }
		public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { gameObjectValue.BroadcastMessage(methodName, parameter, options); }

		internal Component ShallowCopy() { Component copy = (Component)MemberwiseClone(); copy.instanceId = nextInstanceId++; return copy; }
	}

	public class Behaviour : Component
	{
		internal bool enabledValue = true;

		public bool enabled
		{
			get { return enabledValue; }
			set
			{
				if (enabledValue == value) return;
				enabledValue = value;
				Engine.EnabledChanged(this, value);
			}
		}
		public bool isActiveAndEnabled { get { return enabledValue && gameObjectValue != null && gameObjectValue.activeInHierarchy; } }
	}
}
