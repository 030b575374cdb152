// Stand-in for the Unity engine (UnityEngine.dll): namespaces that files import.
namespace UnityEngine.Analytics {}
namespace UnityEngine.Networking {}
namespace UnityEngine.Assertions {}
