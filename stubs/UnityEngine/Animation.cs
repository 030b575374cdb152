// Stand-in for the Unity engine's animation side: Animator and the legacy Animation remember the
// state played, its start time and the parameters set, and report a state's normalized time as
// it runs (each state lasts one second, since no clip is written); AnimationCurve evaluates as
// in the engine. Nothing moves.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Unlike Unity, no clip, controller or transition is ever evaluated: animator queries are
	/// answered from the last state played on each layer and the parameter values stored, and
	/// Animation states exist only for its default clip.
	/// </summary>
	public enum AnimatorCullingMode { AlwaysAnimate = 0 }
	public enum AnimatorUpdateMode { Normal = 0, UnscaledTime = 2 }
	public enum AnimatorControllerParameterType { Float = 1, Int = 3, Trigger = 9 }
	public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, Clamp = 1 }

	public class Motion : Object { }

	public sealed class AnimationClip : Motion
	{
		public float length { get; set; } = 1f;
		public float frameRate { get; set; } = 30f;
		public bool isLooping { get { return wrapMode == WrapMode.Loop; } }
		public WrapMode wrapMode { get; set; }
		public bool legacy { get; set; }
		public float apparentSpeed { get { return 0f; } }
		public float averageAngularSpeed { get { return 0f; } }
		public float averageDuration { get { return length; } }
		public Vector3 averageSpeed { get { return Vector3.zero; } }
		public bool empty { get { return true; } }
		public bool humanMotion { get { return false; } }
		public bool isHumanMotion { get { return false; } }
		public Bounds localBounds { get; set; }
		public AnimationEvent[] events { get; set; } = new AnimationEvent[0];
		public void AddEvent(AnimationEvent evt) { events = events.Concat(new[] { evt }).ToArray(); }
	}

	public sealed class AnimationEvent
	{
		public string functionName { get; set; } = "";
		public float time { get; set; }
	}

	public class RuntimeAnimatorController : Object
	{
		/// <summary>
		/// Always empty here, whereas Unity returns the clips that the controller uses.
		/// </summary>
		public AnimationClip[] animationClips { get { return new AnimationClip[0]; } }
	}

	public sealed class Avatar : Object
	{
		/// <summary>
		/// Always true here; Unity reports whether the avatar is actually valid.
		/// </summary>
		public bool isValid { get { return true; } }
	}

	public struct AnimatorStateInfo
	{
		internal int fullPath, shortName, tag;
		internal float normalized, lengthValue, speedValue;
		internal bool looping;

		public bool IsName(string name) { int h = Animator.StringToHash(name); return h == fullPath || h == shortName; }
		public int fullPathHash { get { return fullPath; } }
		public int nameHash { get { return fullPath; } }
		public int shortNameHash { get { return shortName; } }
		public float normalizedTime { get { return normalized; } }
		public float length { get { return lengthValue; } }
		public float speed { get { return speedValue; } }
		/// <summary>
		/// Fixed at 1, whereas Unity gives the state's speed multiplier.
		/// </summary>
		public float speedMultiplier { get { return 1f; } }
		public int tagHash { get { return tag; } }
		public bool loop { get { return looping; } }
	}

	public struct AnimatorTransitionInfo
	{
		public bool IsName(string name) { return false; }
		public int fullPathHash { get { return 0; } }
		public int nameHash { get { return 0; } }
		public int userNameHash { get { return 0; } }
		public float normalizedTime { get { return 0f; } }
		public bool anyState { get { return false; } }
	}

	public struct AnimatorClipInfo
	{
		internal AnimationClip clipValue;
		internal float weightValue;
		public AnimationClip clip { get { return clipValue; } }
		public float weight { get { return weightValue; } }
	}

	public class AnimatorControllerParameter
	{
		public string name { get; set; }
		public int nameHash { get { return Animator.StringToHash(name); } }
		public AnimatorControllerParameterType type { get; set; }
	}

	public abstract class StateMachineBehaviour : ScriptableObject
	{
		public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
	}

	public class Animator : Behaviour
	{
		sealed class StatePlayed
		{
			internal string name;
			internal int hash;
			internal float startTime;
		}

		readonly Dictionary<int, StatePlayed> states = new Dictionary<int, StatePlayed>();
		readonly Dictionary<string, AnimatorControllerParameter> parameterList = new Dictionary<string, AnimatorControllerParameter>();
		readonly Dictionary<int, object> values = new Dictionary<int, object>();
		float extraTime;

		/// <summary>CRC-32 of the name, as the engine hashes state and parameter names.</summary>
		public static int StringToHash(string name)
		{
			uint crc = 0xFFFFFFFF;
			foreach (byte b in System.Text.Encoding.UTF8.GetBytes(name ?? ""))
			{
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
			}
			return (int)~crc;
		}

		public float speed { get; set; } = 1f;
		public bool applyRootMotion { get; set; }
		public AnimatorCullingMode cullingMode { get; set; }
		public AnimatorUpdateMode updateMode { get; set; }
		public RuntimeAnimatorController runtimeAnimatorController { get; set; }
		public Avatar avatar { get; set; }
		public Vector3 velocity { get { return Vector3.zero; } }
		/// <summary>
		/// Lists only parameters first set by name; a value set by hash alone is stored but adds no
		/// parameter here, whereas Unity lists the controller's parameters.
		/// </summary>
		public AnimatorControllerParameter[] parameters { get { return parameterList.Values.ToArray(); } }

		float Now() { return (updateMode == AnimatorUpdateMode.UnscaledTime ? Time.unscaledTime : Time.time) + extraTime; }

		static string StateName(string stateName)
		{
			int dot = stateName.LastIndexOf('.');
			return dot < 0 ? stateName : stateName.Substring(dot + 1);
		}

		void Enter(string stateName, int hash, int layer, float normalizedTime)
		{
			if (layer < 0) layer = 0;
			StatePlayed s = new StatePlayed();
			s.name = stateName == null ? null : StateName(stateName);
			s.hash = stateName == null ? hash : StringToHash(s.name);
			if (stateName == null && states.ContainsKey(layer) && states[layer].hash == hash) s.name = states[layer].name;
			s.startTime = Now() - (float.IsNegativeInfinity(normalizedTime) || float.IsNaN(normalizedTime) ? 0f : normalizedTime) / Mathf.Max(Mathf.Abs(speed), 0.0001f);
			states[layer] = s;
		}

		/// <summary>
		/// A layer of -1 becomes layer 0 here, whereas Unity plays the first state of that name on
		/// any layer. Example: Play("Run", 0, 0.5f) at speed 2 sets the start 0.25 s back, so 0.25
		/// s later normalizedTime reads (0.25 + 0.25) × 2 = 1.
		/// </summary>
		public void Play(string stateName) { Play(stateName, -1, float.NegativeInfinity); }
		public void Play(string stateName, int layer) { Play(stateName, layer, float.NegativeInfinity); }
		public void Play(string stateName, int layer, float normalizedTime) { Enter(stateName, 0, layer, normalizedTime); }
		public void Play(int stateNameHash) { Play(stateNameHash, -1, float.NegativeInfinity); }
		public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, float.NegativeInfinity); }
		public void Play(int stateNameHash, int layer, float normalizedTime) { Enter(null, stateNameHash, layer, normalizedTime); }
		/// <summary>
		/// Every CrossFade switches at once and ignores the transition duration, where Unity blends
		/// over it, so IsInTransition and the transition info stay empty.
		/// </summary>
		public void CrossFade(string stateName, float normalizedTransitionDuration) { CrossFade(stateName, normalizedTransitionDuration, -1, float.NegativeInfinity); }
		public void CrossFade(string stateName, float normalizedTransitionDuration, int layer) { CrossFade(stateName, normalizedTransitionDuration, layer, float.NegativeInfinity); }
		public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) { Enter(stateName, 0, layer, normalizedTimeOffset); }
		public void CrossFade(int stateHashName, float normalizedTransitionDuration, int layer = -1, float normalizedTimeOffset = float.NegativeInfinity) { Enter(null, stateHashName, layer, normalizedTimeOffset); }

		/// <summary>The state last played on the layer, with its normalized time running at one state length a second.</summary>
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			AnimatorStateInfo info = new AnimatorStateInfo();
			info.lengthValue = 1f;
			info.speedValue = speed;
			StatePlayed s;
			if (states.TryGetValue(layerIndex, out s))
			{
				info.shortName = s.hash;
				info.fullPath = s.name == null ? s.hash : StringToHash(GetLayerName(layerIndex) + "." + s.name);
				info.normalized = (Now() - s.startTime) * speed;
			}
			return info;
		}
		public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
		public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex) { return new AnimatorClipInfo[0]; }
		public bool IsInTransition(int layerIndex) { return false; }
		/// <summary>
		/// Always true here, even for a state that Unity would not find.
		/// </summary>
		public bool HasState(int layerIndex, int stateID) { return true; }
		public string GetLayerName(int layerIndex) { return layerIndex == 0 ? "Base Layer" : "Layer " + layerIndex; }
		/// <summary>
		/// Always null here; Unity returns the first matching behaviour on the controller.
		/// </summary>
		public T GetBehaviour<T>() where T : StateMachineBehaviour { return null; }

		/// <summary>Moves the animator's clock on by deltaTime.</summary>
		public void Update(float deltaTime) { extraTime += deltaTime; }
		public void Rebind() { states.Clear(); values.Clear(); }

		void Set(string name, int hash, object value, AnimatorControllerParameterType type)
		{
			if (name != null)
			{
				hash = StringToHash(name);
				if (!parameterList.ContainsKey(name)) parameterList[name] = new AnimatorControllerParameter { name = name, type = type };
			}
			values[hash] = value;
		}
		T Get<T>(string name, int hash)
		{
			object v;
			return values.TryGetValue(name == null ? hash : StringToHash(name), out v) && v is T ? (T)v : default(T);
		}

		/// <summary>
		/// A trigger stays true until reset here, whereas Unity clears it when a transition
		/// consumes it.
		/// </summary>
		public void SetTrigger(string name) { Set(name, 0, true, AnimatorControllerParameterType.Trigger); }
		public void SetTrigger(int id) { Set(null, id, true, AnimatorControllerParameterType.Trigger); }
		public void ResetTrigger(string name) { Set(name, 0, false, AnimatorControllerParameterType.Trigger); }
		public void ResetTrigger(int id) { Set(null, id, false, AnimatorControllerParameterType.Trigger); }
		public void SetFloat(string name, float value) { Set(name, 0, value, AnimatorControllerParameterType.Float); }
		/// <summary>
		/// Damping is ignored and the value is set at once; Unity eases towards it over dampTime.
		/// </summary>
		public void SetFloat(string name, float value, float dampTime, float deltaTime) { SetFloat(name, value); }
		public void SetFloat(int id, float value) { Set(null, id, value, AnimatorControllerParameterType.Float); }
		public float GetFloat(string name) { return Get<float>(name, 0); }
		public float GetFloat(int id) { return Get<float>(null, id); }
	}

	public sealed class AnimationState
	{
		internal float startTime;
		internal bool playing;
		public AnimationState(string name) { this.name = name; }
		public string name { get; set; }
		public AnimationClip clip { get; set; }
		public bool enabled { get; set; }
		public float weight { get; set; } = 1f;
		public WrapMode wrapMode { get; set; }
		public float speed { get; set; } = 1f;
		public float length { get { return clip == null ? 1f : clip.length; } }
		public int layer { get; set; }
		public float time { get { return playing ? (Time.time - startTime) * speed : 0f; } set { startTime = Time.time - value / Mathf.Max(Mathf.Abs(speed), 0.0001f); } }
		public float normalizedTime { get { return time / length; } set { time = value * length; } }
	}

	/// <summary>The legacy animation component: the states (clips) it holds and the one playing.</summary>
	public class Animation : Behaviour, IEnumerable<AnimationState>
	{
		readonly List<AnimationState> stateList = new List<AnimationState>();
		public AnimationClip clip { get; set; }
		public WrapMode wrapMode { get; set; }

		AnimationState State(string name)
		{
			AnimationState s = stateList.FirstOrDefault(x => x.name == name);
			// Only the component's default clip gets a state, made on first lookup; Unity has a
			// state for every clip in the component's list.
			if (s == null && clip != null && clip.name == name) { s = new AnimationState(name) { clip = clip }; stateList.Add(s); }
			return s;
		}
		public AnimationState this[string name] { get { return State(name); } }
		public IEnumerator<AnimationState> GetEnumerator() { return stateList.ToList().GetEnumerator(); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

		public bool isPlaying { get { return stateList.Any(s => s.playing && (s.wrapMode == WrapMode.Loop || s.time < s.length)); } }
		public bool IsPlaying(string name) { AnimationState s = State(name); return s != null && s.playing && (s.wrapMode == WrapMode.Loop || s.time < s.length); }
		public bool Play() { return clip == null ? (stateList.Count > 0 && Play(stateList[0].name)) : Play(clip.name); }
		public bool Play(string animation)
		{
			AnimationState s = State(animation);
			if (s == null) return false;
			foreach (AnimationState o in stateList) o.playing = false;
			s.playing = true;
			s.enabled = true;
			s.startTime = Time.time;
			return true;
		}
		/// <summary>
		/// Both forms play at once with no fade, unlike Unity.
		/// </summary>
		public void CrossFade(string animation) { Play(animation); }
		public void CrossFade(string animation, float fadeLength) { Play(animation); }
		public void Stop() { foreach (AnimationState s in stateList) { s.playing = false; s.enabled = false; } }
		public void Stop(string name) { AnimationState s = State(name); if (s != null) { s.playing = false; s.enabled = false; } }
		public void Rewind() { foreach (AnimationState s in stateList) s.startTime = Time.time; }
		public void Rewind(string name) { AnimationState s = State(name); if (s != null) s.startTime = Time.time; }
	}

	[Serializable]
	public struct Keyframe
	{
		public float time, value, inTangent, outTangent;
		public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0f; outTangent = 0f; }
		public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
	}

	/// <summary>A curve of keys evaluated with Hermite interpolation between them, as in the engine.</summary>
	[Serializable]
	public class AnimationCurve
	{
		readonly List<Keyframe> keyList = new List<Keyframe>();
		public AnimationCurve() { }
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }
		public Keyframe[] keys
		{
			get { return keyList.ToArray(); }
			set { keyList.Clear(); if (value != null) keyList.AddRange(value); keyList.Sort((a, b) => a.time.CompareTo(b.time)); }
		}
		public int length { get { return keyList.Count; } }
		public Keyframe this[int index] { get { return keyList[index]; } }
		public WrapMode preWrapMode { get; set; }
		public WrapMode postWrapMode { get; set; }
		public int AddKey(float time, float value) { return AddKey(new Keyframe(time, value)); }
		public int AddKey(Keyframe key)
		{
			if (keyList.Any(k => k.time == key.time)) return -1;
			keyList.Add(key);
			keyList.Sort((a, b) => a.time.CompareTo(b.time));
			return keyList.IndexOf(key);
		}
		public float Evaluate(float time)
		{
			int n = keyList.Count;
			if (n == 0) return 0f;
			Keyframe first = keyList[0], last = keyList[n - 1];
			if (n == 1) return first.value;
			float span = last.time - first.time;
			if (time < first.time || time > last.time)
			{
				WrapMode mode = time < first.time ? preWrapMode : postWrapMode;
				if (mode == WrapMode.Loop && span > 0f) time = first.time + Mathf.Repeat(time - first.time, span);
				else if (mode == WrapMode.PingPong && span > 0f) time = first.time + Mathf.PingPong(time - first.time, span);
				else return time < first.time ? first.value : last.value;
			}
			for (int i = 0; i < n - 1; i++)
			{
				Keyframe a = keyList[i], b = keyList[i + 1];
				if (time > b.time) continue;
				float dt = b.time - a.time;
				if (dt <= 0f) return b.value;
				float t = (time - a.time) / dt, t2 = t * t, t3 = t2 * t;
				float m0 = a.outTangent * dt, m1 = b.inTangent * dt;
				if (float.IsInfinity(m0) || float.IsInfinity(m1)) return a.value;
				return (2f * t3 - 3f * t2 + 1f) * a.value + (t3 - 2f * t2 + t) * m0 + (-2f * t3 + 3f * t2) * b.value + (t3 - t2) * m1;
			}
			return last.value;
		}
		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			float tangent = timeEnd == timeStart ? 0f : (valueEnd - valueStart) / (timeEnd - timeStart);
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
		}
		public static AnimationCurve Constant(float timeStart, float timeEnd, float value)
		{
			return new AnimationCurve(new Keyframe(timeStart, value, 0f, 0f), new Keyframe(timeEnd, value, 0f, 0f));
		}
	}

	[Serializable]
	public struct GradientColorKey
	{
		public Color color;
		public float time;
		public GradientColorKey(Color col, float time) { color = col; this.time = time; }
	}

	[Serializable]
	public struct GradientAlphaKey
	{
		public float alpha;
		public float time;
		public GradientAlphaKey(float alpha, float time) { this.alpha = alpha; this.time = time; }
	}

	/// <summary>Colour and alpha keys, kept as set.</summary>
	[Serializable]
	public class Gradient
	{
		public GradientColorKey[] colorKeys { get; set; } = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
		public GradientAlphaKey[] alphaKeys { get; set; } = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };
		public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys) { this.colorKeys = colorKeys; this.alphaKeys = alphaKeys; }
	}
}
