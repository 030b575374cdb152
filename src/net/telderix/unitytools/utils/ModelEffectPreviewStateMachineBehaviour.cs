using System.Collections.Generic;
using UnityEngine;
using Telderix.Common;

namespace net.telderix.unitytools.utils
{
	/// <summary>
	/// Animator state behaviour of the model effect preview; its loader hangs a named effect prefab
	/// on a model the way fight effects are hung (BLEffectUtils.loadPrefabToGameObject for a
	/// GameObject). A name that failed to load is not tried again until
	/// ClearNotExistEffectPrefabPathSet (called when a fight scene starts).
	/// </summary>
	public class ModelEffectPreviewStateMachineBehaviour : StateMachineBehaviour
	{
		private static HashSet<string> notExistEffectPrefabPathSet = new HashSet<string>();

		public static void ClearNotExistEffectPrefabPathSet()
		{
			notExistEffectPrefabPathSet.Clear();
		}

		/// <summary>
		/// A new copy of the effect effectPrefabPath (loaded through ResEffectManager), set up on
		/// parentGo: with needSetParent it becomes parentGo's child at its origin (a world effect
		/// is left unparented), else it only takes parentGo's position. Null for an empty or
		/// missing name.
		/// </summary>
		public static GameObject loadPrefabToGameObject(string effectPrefabPath, Transform parentGo, bool needSetParent = false, bool bullet = false)
		{
			if (string.IsNullOrEmpty(effectPrefabPath) || notExistEffectPrefabPathSet.Contains(effectPrefabPath))
			{
				return null;
			}
			Transform effect = ResEffectManager.Instance.Load(effectPrefabPath);
			if (effect == null)
			{
				notExistEffectPrefabPathSet.Add(effectPrefabPath);
				if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("loadPrefabToGameObject|特效不存在|effectPrefabPath=" + effectPrefabPath); }
				return null;
			}
			GameObject effectGo = effect.gameObject;
			if (parentGo != null && needSetParent)
			{
				effectGo.transform.SetParent(parentGo, false);
			}
			BLEffectUtils.loadPrefabToGameObject(effectGo, parentGo, needSetParent, bullet);
			return effectGo;
		}
	}
}
