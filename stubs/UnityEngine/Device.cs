// Stand-in for the Unity engine's device side: a fixed 1280x720 screen, input with no touch or
// key unless a test or the player sets one (PlayerInput.SetKey, SetMousePosition, SetTouches),
// fixed system information of an Android phone, and the debug drawing that draws nothing.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum DeviceType { Unknown = 0, Handheld = 1, Desktop = 3 }
	public enum FullScreenMovieControlMode { Full = 0, CancelOnInput = 2, Hidden = 3 }
	public enum FullScreenMovieScalingMode { None = 0, AspectFill = 2, Fill = 3 }
	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

	public struct Resolution
	{
		public int width { get; set; }
		public int height { get; set; }
		public int refreshRate { get; set; }
		public override string ToString() { return width + " x " + height + " @ " + refreshRate + "Hz"; }
	}

	public static class Screen
	{
		static int widthValue = 1280, heightValue = 720;
		public static int width { get { return widthValue; } }
		public static int height { get { return heightValue; } }
		public static bool fullScreen { get; set; } = true;
		public static int sleepTimeout { get; set; } = -2;
		public static Resolution currentResolution { get { return new Resolution { width = widthValue, height = heightValue, refreshRate = 60 }; } }
		/// <summary>
		/// A single entry, the current size at 60 Hz, whereas Unity lists every fullscreen
		/// resolution the display supports.
		/// </summary>
		public static Resolution[] resolutions { get { return new[] { currentResolution }; } }
		/// <summary>
		/// Takes effect at once here. Unity applies a new resolution only when the current frame
		/// ends, so there width and height read the old values until then.
		/// </summary>
		public static void SetResolution(int width, int height, bool fullscreen) { widthValue = width; heightValue = height; fullScreen = fullscreen; }
		/// <summary>
		/// The preferred refresh rate is dropped, and currentResolution stays at 60 Hz.
		/// </summary>
		public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate) { SetResolution(width, height, fullscreen); }
	}

	public struct Touch
	{
		public Vector2 position { get; set; }
		public float deltaTime { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		internal static readonly Dictionary<KeyCode, int> keysDownFrame = new Dictionary<KeyCode, int>();
		internal static readonly Dictionary<KeyCode, int> keysUpFrame = new Dictionary<KeyCode, int>();
		internal static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();
		internal static Vector3 mousePositionValue;
		internal static Touch[] touchList = new Touch[0];

		static bool ThisFrame(Dictionary<KeyCode, int> frames, KeyCode key) { int f; return frames.TryGetValue(key, out f) && f == Time.frameCount; }
		static KeyCode MouseKey(int button) { return KeyCode.Mouse0 + button; }

		public static bool GetKey(KeyCode key) { return keysHeld.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return ThisFrame(keysDownFrame, key); }
		public static bool GetKeyUp(KeyCode key) { return ThisFrame(keysUpFrame, key); }
		/// <summary>
		/// Names are read case-insensitively as KeyCode member names, so "space" works but Unity
		/// names such as "up" give false. Unity throws an ArgumentException for a name it does not
		/// know; this returns false.
		/// </summary>
		public static bool GetKey(string name) { KeyCode k; return Enum.TryParse(name, true, out k) && GetKey(k); }
		public static bool GetKeyUp(string name) { KeyCode k; return Enum.TryParse(name, true, out k) && GetKeyUp(k); }
		public static bool GetMouseButton(int button) { return GetKey(MouseKey(button)); }
		public static bool GetMouseButtonDown(int button) { return GetKeyDown(MouseKey(button)); }
		public static bool GetMouseButtonUp(int button) { return GetKeyUp(MouseKey(button)); }
		/// <summary>
		/// Always false, with no button axes. Unity reads the Input Manager and throws for a name
		/// that is not set up.
		/// </summary>
		public static bool GetButton(string buttonName) { return false; }
		public static Vector3 mousePosition { get { return mousePositionValue; } }
		public static Touch[] touches { get { return (Touch[])touchList.Clone(); } }
		/// <summary>
		/// Always zero, where Unity on a phone reports its accelerometer.
		/// </summary>
		public static Vector3 acceleration { get { return Vector3.zero; } }
	}

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier { get { return "0123456789abcdef0123456789abcdef"; } }
		public static string deviceModel { get { return "Stand-in Android Phone"; } }
		public static string deviceName { get { return "stand-in"; } }
		public static DeviceType deviceType { get { return DeviceType.Handheld; } }
		public static string operatingSystem { get { return "Android OS 9 / API-28"; } }
		public static string processorType { get { return "ARM64 FP ASIMD AES"; } }
		public static int systemMemorySize { get { return 4096; } }
		public static int graphicsMemorySize { get { return 1024; } }
		public static string graphicsDeviceName { get { return "Stand-in GPU"; } }
		public static string graphicsDeviceVendor { get { return "Stand-in"; } }
		public static int graphicsDeviceVendorID { get { return 0; } }
		public static int graphicsDeviceID { get { return 0; } }
		public static string graphicsDeviceVersion { get { return "OpenGL ES 3.0"; } }
		public static Rendering.GraphicsDeviceType graphicsDeviceType { get { return Rendering.GraphicsDeviceType.OpenGLES3; } }
		public static bool graphicsMultiThreaded { get { return true; } }
		public static int supportedRenderTargetCount { get { return 4; } }
	}

	public static class Handheld
	{
		/// <summary>
		/// Every overload returns true at once and plays nothing, whereas Unity shows the movie and
		/// pauses the game while it plays.
		/// </summary>
		public static bool PlayFullScreenMovie(string path) { return true; }
		public static bool PlayFullScreenMovie(string path, Color bgColor) { return true; }
		public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) { return true; }
		public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) { return true; }
	}

	public static class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
		public static void DrawLine(Vector3 from, Vector3 to) { }
		public static void DrawWireSphere(Vector3 center, float radius) { }
	}

	/// <summary>Immediate-mode GUI: nothing is shown, so no button is ever pressed.</summary>
	public static class GUI
	{
		public static Color color { get; set; } = Color.white;
		public static bool enabled { get; set; } = true;
		public static int depth { get; set; }
		public static bool Button(Rect position, string text) { return false; }
		public static void Label(Rect position, string text) { }
		public static void Box(Rect position, string text) { }
		public static bool Toggle(Rect position, bool value, string text) { return value; }
	}

	public sealed class GUILayoutOption { }

	public static class GUILayout
	{
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void EndVertical() { }
		public static bool Button(string text, params GUILayoutOption[] options) { return false; }
		public static void Label(string text, params GUILayoutOption[] options) { }
		public static void Space(float pixels) { }
		/// <summary>
		/// The width, and the height below, are dropped: the option carries nothing, unlike
		/// Unity's, which holds the fixed size.
		/// </summary>
		public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
		public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
	}

	public static class ColorUtility
	{
		static string Hex(float v) { return ((int)Mathf.Round(Mathf.Clamp01(v) * 255f)).ToString("X2"); }
		public static string ToHtmlStringRGB(Color color) { return Hex(color.r) + Hex(color.g) + Hex(color.b); }
		public static string ToHtmlStringRGBA(Color color) { return Hex(color.r) + Hex(color.g) + Hex(color.b) + Hex(color.a); }

		static readonly Dictionary<string, Color> named = new Dictionary<string, Color>(StringComparer.OrdinalIgnoreCase)
		{
			{ "red", Color.red }, { "cyan", Color.cyan }, { "blue", Color.blue }, { "darkblue", new Color(0f, 0f, 160f / 255f, 1f) },
			{ "lightblue", new Color(173f / 255f, 216f / 255f, 230f / 255f, 1f) }, { "purple", new Color(128f / 255f, 0f, 128f / 255f, 1f) },
			{ "yellow", new Color(1f, 1f, 0f, 1f) }, { "lime", Color.green }, { "fuchsia", Color.magenta }, { "magenta", Color.magenta },
			{ "white", Color.white }, { "silver", new Color(192f / 255f, 192f / 255f, 192f / 255f, 1f) }, { "grey", new Color(128f / 255f, 128f / 255f, 128f / 255f, 1f) },
			{ "gray", new Color(128f / 255f, 128f / 255f, 128f / 255f, 1f) }, { "black", Color.black }, { "orange", new Color(1f, 165f / 255f, 0f, 1f) },
			{ "brown", new Color(165f / 255f, 42f / 255f, 42f / 255f, 1f) }, { "maroon", new Color(128f / 255f, 0f, 0f, 1f) }, { "green", new Color(0f, 128f / 255f, 0f, 1f) },
			{ "olive", new Color(128f / 255f, 128f / 255f, 0f, 1f) }, { "navy", new Color(0f, 0f, 128f / 255f, 1f) }, { "teal", new Color(0f, 128f / 255f, 128f / 255f, 1f) },
			{ "aqua", Color.cyan },
		};

		/// <summary>#RGB, #RRGGBB, #RGBA, #RRGGBBAA or a colour name, as the engine reads them.</summary>
		public static bool TryParseHtmlString(string htmlString, out Color color)
		{
			color = new Color(0f, 0f, 0f, 1f);
			if (string.IsNullOrEmpty(htmlString)) return false;
			if (htmlString[0] != '#') return named.TryGetValue(htmlString, out color);
			string hex = htmlString.Substring(1);
			if (hex.Length == 3 || hex.Length == 4) hex = string.Concat(hex.Select(c => new string(c, 2)));
			if (hex.Length != 6 && hex.Length != 8) return false;
			uint v;
			if (!uint.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out v)) return false;
			if (hex.Length == 6) v = (v << 8) | 0xFF;
			color = new Color32((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
			return true;
		}
	}

	/// <summary>The engine's memory profiler of the 5.x versions: the figures are the managed heap's.</summary>
	public static class Profiler
	{
		public static bool supported { get { return true; } }
		public static bool enabled { get; set; }
		public static bool enableBinaryLog { get; set; }
		public static string logFile { get; set; } = "";
		public static uint usedHeapSize { get { return (uint)GC.GetTotalMemory(false); } }
		public static void BeginSample(string name) { }
		public static void BeginSample(string name, Object targetObject) { }
		public static void EndSample() { }
		public static uint GetMonoHeapSize() { return (uint)GC.GetGCMemoryInfo().HeapSizeBytes; }
		public static uint GetMonoUsedSize() { return (uint)GC.GetTotalMemory(false); }
		public static int GetRuntimeMemorySize(Object o) { return 0; }
		public static uint GetTotalAllocatedMemory() { return (uint)GC.GetTotalMemory(false); }
		public static uint GetTotalReservedMemory() { return (uint)GC.GetGCMemoryInfo().HeapSizeBytes; }
		public static uint GetTotalUnusedReservedMemory() { return (uint)Math.Max(0L, GC.GetGCMemoryInfo().HeapSizeBytes - GC.GetTotalMemory(false)); }
	}

	public enum KeyCode
	{
		None = 0, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
		A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, I = 105, K = 107, L = 108, M = 109,
		N = 110, O = 111, P = 112, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
		Delete = 127, Keypad1 = 257, Keypad2 = 258, Keypad3 = 259, UpArrow = 273, RightArrow = 275, LeftArrow = 276,
		Insert = 277, Home = 278, End = 279, F1 = 282, F3 = 284, F4 = 285, F5 = 286, F8 = 289, Menu = 319, Mouse0 = 323
	}
}
