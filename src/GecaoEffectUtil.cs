/*
 * Spawns an effect prefab at a world position with identity rotation, loading each resource path
 * from Resources once and reusing the cached prefab on later calls.
 */
using UnityEngine;
using System.Collections.Generic;

public class GecaoEffectUtil
{
		static Dictionary<string,GameObject> effectCache = new Dictionary<string, GameObject>();

		public static GameObject newEffect (string resPath,Vector3 pos)
		{
            if (effectCache.ContainsKey(resPath))
			{
                return Object.Instantiate<GameObject>(effectCache[resPath], pos, Quaternion.identity);
			} 
			GameObject effectGo = Resources.Load<GameObject>(resPath);
            effectCache[resPath] = effectGo;
            return Object.Instantiate<GameObject>(effectGo, pos, Quaternion.identity);
        
	}

}
