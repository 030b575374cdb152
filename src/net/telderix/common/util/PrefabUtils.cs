using UnityEngine;
using net.telderix.common.uihelpers;

namespace net.telderix.common.util
{
	/// <summary>
	/// UI prefabs from Resources (paths such as "forClient/ui/login/..."), loaded as they are or
	/// put on the UI canvas.
	/// </summary>
	public class PrefabUtils
	{
		/// <summary>The prefab itself, not a copy; null when there is none at path.</summary>
		public static GameObject LoadUI(string path)
		{
			return Resources.Load<GameObject>(path);
		}

		/// <summary>Every asset of type T at path, e.g. the sprites of one sheet in their order.</summary>
		public static T[] LoadUIAll<T>(string path) where T : Object
		{
			return Resources.LoadAll<T>(path);
		}

		/// <summary>
		/// A copy of the prefab under parent, named as the prefab; with keepPrefabLayout its local
		/// position, rotation and scale stay the prefab's, else it takes parent's place.
		/// </summary>
		public static GameObject loadPrefabToGameObject(string path, Transform parent, bool keepPrefabLayout)
		{
			GameObject prefab = LoadUI(path);
			if (prefab == null)
			{
				if (BLDebug.isLogErrorEnabled) BLDebug.LogError("PrefabUtils.loadPrefabToGameObject|没有预设|" + path);
				return null;
			}
			GameObject go = Object.Instantiate(prefab);
			go.name = prefab.name;
			go.transform.SetParent(parent, !keepPrefabLayout);
			return go;
		}

		/// <summary>A copy of the prefab on the canvas (or under parent when given), at position.</summary>
		public static GameObject LoadUIToCanvas(string path, Vector3 position, Transform parent)
		{
			Transform p = parent != null ? parent : UGUIUtil.getCanvasGameObject().transform;
			GameObject go = loadPrefabToGameObject(path, p, true);
			if (go != null)
			{
				go.transform.position = position;
			}
			return go;
		}

		/// <summary>A copy of the prefab centred on the canvas object of that name.</summary>
		public static GameObject LoadPrefabToCanvasCenter(string path, string canvasName)
		{
			GameObject canvas = GameObject.Find(canvasName);
			Transform p = canvas != null ? canvas.transform : UGUIUtil.getCanvasGameObject().transform;
			GameObject go = loadPrefabToGameObject(path, p, true);
			if (go != null)
			{
				go.transform.localPosition = Vector3.zero;
			}
			return go;
		}
	}
}
