// Stand-in for the Unity engine (UnityEngine.dll): namespaces that files import.
namespace UnityEngine.Analytics {}
namespace UnityEngine.Networking {}
namespace UnityEngine.SceneManagement {}
namespace UnityEngine.UI {}
namespace UnityEngine.Events {}
namespace UnityEngine.Assertions {}
namespace UnityEngine.EventSystems {}
namespace UnityEngine.Rendering {}
namespace UnityEngine.Serialization {}
